/*
 * The base of every copy target. A device keeps its lesson folder (WelririoFolderPath) and the
 * time stamps of the lessons already on it (FilesOnDevice). The folder methods here work on a
 * lesson folder that is a plain directory, as on a USB disk; a player overrides them with its own
 * calls, and a device that has no lesson folder (the CD) lists no files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ZalveNia
{
    public enum DeleteItemType
    {
        File,
        Directory
    }

    /// <summary>
    /// What a node of the device-files tree deletes: Tag holds the path or object id.
    /// </summary>
    public class DeleteItemInfo
    {
        public DeleteItemType ItemType;
        public string Name;
        public object Tag;

        public DeleteItemInfo(DeleteItemType itemType, string name, object tag)
        {
            ItemType = itemType;
            Name = name;
            Tag = tag;
        }
    }

    public abstract class DeviceInstanceHandler
    {
        public string DeviceID;
        public string DeviceDescription;
        public string DeviceType;
        public long TotalSpace;
        public int NumberOfParallelItems;
        public bool DeviceSupportsFavorites = true;
        public bool DeviceSupportsDeleting = true;
        public string WelririoFolderPath;
        /// <summary>
        /// Keyed by the 15-character time stamp that starts each lesson's file name.
        /// </summary>
        public Dictionary<string, string> FilesOnDevice = new Dictionary<string, string>();
        public TargetFolderType DeviceTargetFolderType = TargetFolderType.Music;
        public string WelririoFolderName = "Welririo";
        public string OldWelririoFolderName = "BriteRia";
        public string[] KnownMusicFolderNames = { "Music", "My Music" };

        public abstract string DeviceLabelText { get; }
        public abstract string DeviceFullName { get; }
        public abstract long GetFreeSpace();
        public abstract bool CopyFileToTarget(FileDetails fd);

        public long FreeSpace
        {
            get { return GetFreeSpace(); }
        }

        public virtual string ImageName
        {
            get { return DeviceType; }
        }

        public string[] GetKnownFolderNames(TargetFolderType FolderType)
        {
            switch (FolderType)
            {
                case TargetFolderType.Podcasts:
                    return new string[] { "Podcasts" };
                case TargetFolderType.Audiobooks:
                    return new string[] { "Audiobooks" };
                default:
                    return KnownMusicFolderNames;
            }
        }

        /// <summary>
        /// Records in DeviceTargetFolderType which kind of folder holds the lesson folder.
        /// </summary>
        public void HandleFolderTypes()
        {
            if (GetAndSetBriteRiaFolder() == null)
                return;
            foreach (TargetFolderType FolderType in Enum.GetValues(typeof(TargetFolderType)))
            {
                if (CheckIfFolderWasSelected(FolderType))
                    return;
            }
        }

        public string GetAndSetBriteRiaFolder()
        {
            return GetAndSetBriteRiaFolder(WelririoFolderName);
        }

        public string GetAndSetBriteRiaFolder(string WelririoFolderNameToUse)
        {
            return GetAndSetBriteRiaFolder(WelririoFolderNameToUse, false);
        }

        /// <summary>
        /// A device with no folders of its own, as the CD, has no lesson folder.
        /// </summary>
        public virtual string GetAndSetBriteRiaFolder(string WelririoFolderNameToUse, bool ForceFindMusicFolder)
        {
            WelririoFolderPath = null;
            return WelririoFolderPath;
        }

        /// <summary>
        /// Only players keep the lesson folder inside a music, podcast or audiobook folder.
        /// </summary>
        public virtual bool CheckIfFolderWasSelected(TargetFolderType FolderType)
        {
            return false;
        }

        public virtual string GetMusicFolder(string[] FolderNames)
        {
            return null;
        }

        /// <summary>
        /// Sets the rav folder and the target name, which starts with the file's time stamp
        /// (yyyyMMdd-HHmmss) and one separator. The original name is kept in FileSignature so a
        /// second preparation doesn't stamp it twice.
        /// </summary>
        public virtual void PrepareTargetFile(FileDetails fd)
        {
            if (fd.FileSignature == null)
                fd.FileSignature = fd.FileTargetName;
            fd.FileTargetFolderName = fd.RavName;
            fd.FileTimeStamp = File.GetLastWriteTime(fd.FileSourceLocalPath);
            fd.FileTimeStampString = fd.FileTimeStamp.ToString("yyyyMMdd-HHmmss");
            fd.FileTargetName = Globals.UseTimestampOnFileNames ? fd.FileTimeStampString + "_" + fd.FileSignature : fd.FileSignature;
        }

        public virtual void GetFilesOnDevice()
        {
            FilesOnDevice = new Dictionary<string, string>();
            if (GetAndSetBriteRiaFolder() == null)
                return;
            foreach (string FilePath in Directory.GetFiles(WelririoFolderPath, "*", SearchOption.AllDirectories))
            {
                string Name = Path.GetFileName(FilePath);
                if (Name.Length > 15 && !FilesOnDevice.ContainsKey(Name.Substring(0, 15)))
                    FilesOnDevice.Add(Name.Substring(0, 15), Name);
            }
        }

        public virtual int GetNumberOfFilesOnTargetFolder(FileDetails fd)
        {
            string Folder = WelririoFolderPath + "\\" + fd.FileTargetFolderName;
            return Directory.Exists(Folder) ? Directory.GetFiles(Folder).Length : 0;
        }

        /// <summary>
        /// Adds the lesson folder's folders and files under Node, numbered into NodesDictionary
        /// from 1; returns one more than the last number, or 0 without a lesson folder.
        /// </summary>
        public virtual int FillTreeNodesWithDeviceFiles(TreeNode Node, ref Dictionary<int, TreeNode> NodesDictionary)
        {
            if (GetAndSetBriteRiaFolder() == null)
                return 0;
            int CountTotalNodes = 1;
            FillTreeNodeWithFolder(Node, WelririoFolderPath, NodesDictionary, ref CountTotalNodes);
            return CountTotalNodes;
        }

        private void FillTreeNodeWithFolder(TreeNode Node, string Folder, Dictionary<int, TreeNode> NodesDictionary, ref int CountTotalNodes)
        {
            string[] Dirs = Directory.GetDirectories(Folder);
            string[] Files = Directory.GetFiles(Folder);
            Array.Sort(Dirs);
            Array.Sort(Files);
            foreach (string Dir in Dirs)
            {
                TreeNode NewNode = new TreeNode(Path.GetFileName(Dir));
                NewNode.Tag = new DeleteItemInfo(DeleteItemType.Directory, NewNode.Text, Dir);
                Node.Nodes.Add(NewNode);
                NodesDictionary.Add(CountTotalNodes++, NewNode);
                FillTreeNodeWithFolder(NewNode, Dir, NodesDictionary, ref CountTotalNodes);
            }
            foreach (string FilePath in Files)
            {
                TreeNode NewNode = new TreeNode(Path.GetFileName(FilePath));
                NewNode.Tag = new DeleteItemInfo(DeleteItemType.File, NewNode.Text, FilePath);
                Node.Nodes.Add(NewNode);
                NodesDictionary.Add(CountTotalNodes++, NewNode);
            }
        }

        public virtual bool DeleteFile(DeleteItemInfo ItemInfo)
        {
            try
            {
                if (ItemInfo.ItemType == DeleteItemType.Directory)
                    Directory.Delete((string)ItemInfo.Tag, true);
                else
                    File.Delete((string)ItemInfo.Tag);
                return true;
            }
            catch (Exception ex)
            {
                Logger.WriteLogLine("Delete file", ex);
                return false;
            }
        }
    }
}
