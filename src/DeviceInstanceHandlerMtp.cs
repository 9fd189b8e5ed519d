/*
 * Represents one storage area of an MTP player as a device handler. It finds or creates the lesson
 * folder, maps the files already on the player, lists stored items in a WinForms tree, copies
 * audio with tags and progress, and deletes objects. Every device operation goes through static
 * wrappers that call the native MtpSupport.dll entry points, and most of them hold one shared lock
 * so calls from different threads don't overlap inside the native library. Folder enumeration is a
 * cursor kept on the native side: EnumerateDeviceFolderContent starts it for one folder, and
 * GetNextDeviceFolderContent is then read until EndOfSearch. Most methods first set
 * WelririoFolderPath through the folder lookup and then work relative to that object ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Security;
using System.Windows.Forms;
using System.Xml.XPath;
using Microsoft.Win32;

namespace ZalveNia
{
    /// <summary>
    /// There is one instance per MtpInfo, and the constructor reads that info's top-level folder
    /// name to decide whether it stands for external memory.
    /// </summary>
    public class DeviceInstanceHandlerMtp: DeviceInstanceHandler
    {
        /// <summary>
        /// Supplies the native device ID and the object numbers of the storage roots passed to
        /// every MtpSupport call. Its DeviceID is distinct from the inherited DeviceID, which is
        /// set from the serial number.
        /// </summary>
        private MtpInfo DeviceInfo;
        /// <summary>
        /// Only the constructor sets this to External, and ImageName treats any value other than
        /// Internal as external.
        /// </summary>
        public MtpMemoryType MemoryType;
        /// <summary>
        /// Static, so every instance and thread shares a single lock. The search, create,
        /// enumerate, copy and delete wrappers below all take it.
        /// </summary>
        public static object MtpLockObject = new object();
        /// <summary>
        /// Signature of the progress callback handed to the native copy. UpdateGridBar treats Type
        /// 1 as a size report and any other type as progress in Copied, and its int result goes
        /// back to the native code.
        /// </summary>
        public delegate int CallBackType(int Type,long Size,long Copied);
        public System.Threading.Thread SaveBookmarksThread;
        public System.Threading.Thread SaveStoredSearchesThread;

        /// <summary>
        /// Total space is read once here, while free space is queried again through GetFreeSpace.
        /// Both use the device's root object number, not the internal-memory one.
        /// </summary>
        public DeviceInstanceHandlerMtp(MtpInfo deviceInfo)
        {
            this.DeviceInfo = deviceInfo;
            // The inherited DeviceID becomes the serial number, whereas every native call in this
            // class uses DeviceInfo.DeviceID.
            this.DeviceID = DeviceInfo.SerialNumber;
            this.DeviceDescription = DeviceInfo.DeviceDescription;
            this.TotalSpace = GetDeviceTotalSpace(this.DeviceInfo.DeviceID, this.DeviceInfo.DeviceObjectNumber);
            this.DeviceType = "MtpDevice";

            // If this is the external memory store the information
            if (deviceInfo.TopLevelFolderName == "External uSD Card")
            {
                // The location name is compared as an exact, untranslated string, so any other
                // top-level name leaves MemoryType at its initial value.
                MemoryType = MtpMemoryType.External;
            }

            // Handle all registered folder types based on the ID of this player
            HandleFolderTypes();
        }

        #region Implementation of abstract functions

        public override string ImageName
        {
            get
            {
                // For example, a DeviceType of MtpDevice gives MtpDevice_External for any store
                // not marked Internal.
                if (this.MemoryType != MtpMemoryType.Internal)
                {
                    return (DeviceType + "_External");
                }
                else
                {
                    return DeviceType;
                }
            }
        }

        public override string DeviceLabelText
        {
            get
            {
                // The untranslated store names are swapped for their translations, and names that
                // match neither stay as the device reported them.
                string LocationName = DeviceInfo.TopLevelFolderName.Replace("External uSD Card", StringTranslator.TranslateString("External uSD Card", true));
                LocationName = LocationName.Replace("Internal Memory", StringTranslator.TranslateString("Internal Memory", true));
                // U+200E is a left-to-right mark that keeps the description and location in order
                // when shown right-to-left. Sizes are whole megabytes by integer division:
                // 5,368,709,120 free bytes gives 5120, printed with group separators as 5,120MB.
                // The newline puts the sizes on a second line.
                return DeviceDescription + '\u200E' + " " + LocationName + '\n' + (FreeSpace / 1024 / 1024).ToString("N0") + "MB" + " / " + (TotalSpace / 1024 / 1024).ToString("N0") + "MB";
            }
        }

        public override string DeviceFullName
        {
            get
            {
                string LocationName = DeviceInfo.TopLevelFolderName.Replace("External uSD Card", StringTranslator.TranslateString("External uSD Card", true));
                LocationName = LocationName.Replace("Internal Memory", StringTranslator.TranslateString("Internal Memory", true));
                // Same text as DeviceLabelText but on one line, with a second left-to-right mark
                // before the sizes.
                return DeviceDescription + '\u200E' + " " + LocationName + ' ' + '\u200E' + ' ' + (FreeSpace / 1024 / 1024).ToString("N0") + "MB" + " / " + (TotalSpace / 1024 / 1024).ToString("N0") + "MB";
            }
        }

        public override long GetFreeSpace()
        {
            // Queried from the device on every call, using the root object number.
            return GetDeviceFreeSpace(DeviceInfo.DeviceID,DeviceInfo.DeviceObjectNumber);

        }



        /// <summary>
        /// Rebuilds FilesOnDevice from scratch. The dictionary is replaced before the folder result
        /// is checked, so a missing lesson folder leaves it empty rather than holding an earlier
        /// scan.
        /// </summary>
        public override void GetFilesOnDevice()
        {
            this.WelririoFolderPath = GetAndSetBriteRiaFolder();
            FilesOnDevice = new Dictionary<string, string>();

            // We even want to do the action if WelririoFolderPath is null to calculate free space
            // If The folder does not exist you can ignore the error
            if (WelririoFolderPath == null)
            {
                return;
            }

            GetFilesOnDeviceFolder(WelririoFolderPath);

        }

        /// <summary>
        /// Walks FolderID and all its subfolders depth-first, keying each mp3 by the first 15
        /// characters of its name. For example, 123456789012345_a.mp3 is stored under
        /// 123456789012345 with the full name as the value. Names of 15 characters or fewer are
        /// ignored, and a later file with the same prefix keeps the first entry.
        /// </summary>
        public void GetFilesOnDeviceFolder(string FolderID)
        {
            List<string> Dirs = new List<string>();
          // Starts the native cursor for this folder, so each GetNextDeviceFolderContent call
          // below returns one child until EndOfSearch.
          EnumerateDeviceFolderContent(DeviceInfo.DeviceID,FolderID);
            // Seeded with any value other than EndOfSearch only so that the loop runs at least
            // once.
            ContentTypeValues ContentType = ContentTypeValues.Mp3File;

            while (ContentType!= ContentTypeValues.EndOfSearch)
            {
                // Fresh buffers are made on each pass, and the 257-character capacity is the room
                // the native call has to write the name and object ID.
                StringBuilder ContentName = new StringBuilder(" ", 257);
                StringBuilder NextObjectID = new StringBuilder(" ", 257);
                ContentType = GetNextDeviceFolderContent(ContentName, NextObjectID);

                // Negative results are skipped without ending the loop, and only EndOfSearch stops
                // it.
                if ((int)ContentType >= 0)
                {
                    if ((ContentType == ContentTypeValues.Mp3File) 
                        && (ContentName.Length > 15)
                        && (!FilesOnDevice.ContainsKey(ContentName.ToString().Substring(0, 15))))
                    {
                        FilesOnDevice.Add(ContentName.ToString().Substring(0, 15), ContentName.ToString());
                        continue;
                    }
                    if ((ContentType == ContentTypeValues.Folder))
                    {
                        // Subfolders are only recorded here and visited after the loop, because
                        // enumerating one now would replace the native cursor still being read for
                        // this folder.
                        Dirs.Add(NextObjectID.ToString());
                        continue;
                    }
                }
            }


            // Once all files in this hirarchy handled go to check the sub folders
            foreach (string FolderName in Dirs)
            {
                GetFilesOnDeviceFolder(FolderName);
            }

        }

        /// <summary>
        /// Forces the lookup under the music folder for the default folder name on the chosen
        /// memory.
        /// </summary>
        public string GetBriteRiaFolder(MtpMemoryType MemoryTypeToUse)
        {
            return GetAndSetBriteRiaFolder(WelririoFolderName, true, MemoryTypeToUse);
        }

        public string GetAndSetBriteRiaFolder(string WelririoFolderNameToUse, MtpMemoryType MemoryTypeToUse)
        {
            return GetAndSetBriteRiaFolder(WelririoFolderNameToUse, true, MemoryTypeToUse);
        }

        /// <summary>
        /// Base-class entry point. MtpMemoryType.Any makes the lookup use the device's root object
        /// number.
        /// </summary>
        public override string GetAndSetBriteRiaFolder(string WelririoFolderNameToUse, bool ForceFindMusicFolder)
        {
            return GetAndSetBriteRiaFolder(WelririoFolderNameToUse, ForceFindMusicFolder, MtpMemoryType.Any);
        }

        /// <summary>
        /// Resolves the lesson folder and stores it in WelririoFolderPath as well as returning it.
        /// Unless forced, an exact single match under the chosen root wins. For the default name it
        /// otherwise looks inside the music folder and creates the folder there if absent. For any
        /// other name it repeats the root search and gives null when nothing matches. An exception
        /// is logged and returns null without changing WelririoFolderPath.
        /// </summary>
        public string GetAndSetBriteRiaFolder(string WelririoFolderNameToUse, bool ForceFindMusicFolder, MtpMemoryType MemoryTypeToUse)
        {
            // Try to find the Welririo Folder
            // In case of mtp the first time the search is to find the Welririo folder on the WelririoFolderName
            try
            {
                StringBuilder ResultsFolderID = new StringBuilder(" ", 257);
                // Only Internal selects the internal-memory object, and both External and Any use
                // the device object number.
                int UsedObjectNumber = (MemoryTypeToUse == MtpMemoryType.Internal) ? DeviceInfo.InternalMemoryObjectNumber : DeviceInfo.DeviceObjectNumber;

                // Any result other than OnlyOneExactMatch, including several folders with the same
                // name, falls through to the branches below.
                if (!ForceFindMusicFolder && (SearchFolderOnDevice(DeviceInfo.DeviceID, UsedObjectNumber, WelririoFolderNameToUse, ResultsFolderID, ExactMatchValues.ExactMatch) == SearchResultsValues.OnlyOneExactMatch))
                {
                    // If the welririoFolder was found on the root folder, use this one
                    this.WelririoFolderPath = ResultsFolderID.ToString();
                }
                else if (WelririoFolderNameToUse == WelririoFolderName)
                {
                    // First get the music folder
                    string MusicFolderPath = GetMusicFolder(MemoryTypeToUse);
                    if (MusicFolderPath == null)
                    {
                        // Get the top level folder - this is the folder that contains the Music folder
                        // While creating a folder with an empty string as the parent will create the folder on this root folder (Since the player starts with an '/')
                        // The search of this folder wouldn't return results
                        MusicFolderPath = "";
                    }
                    else
                    {
                        // See if there is a Welririo Folder in the Music folder
                        StringBuilder KhlfolderID = new StringBuilder(" ", 257);
                        // Searches only below the music folder, so a folder with the same name
                        // elsewhere does not count here.
                        if (SearchFolderOnDevice(DeviceInfo.DeviceID, UsedObjectNumber, WelririoFolderNameToUse, KhlfolderID, ExactMatchValues.ExactMatch, MusicFolderPath) == SearchResultsValues.OnlyOneExactMatch)
                        {
                            // The folder is already there
                            this.WelririoFolderPath = KhlfolderID.ToString();
                            return this.WelririoFolderPath;
                        }
                    }

                    // If it is not there, try to create it
                    StringBuilder NewFolderID = new StringBuilder(" ", 257);
                    // A result of 0 means the folder was created. Any other value falls back to
                    // the parent, which is the music folder or the empty root path, so this branch
                    // never yields null.
                    if (CreateFolderOnDevice(DeviceInfo.DeviceID, MusicFolderPath, WelririoFolderNameToUse, NewFolderID) != 0)
                    {
                        // If couldn't create a new folder, fall back to save it on the root folder
                        this.WelririoFolderPath = MusicFolderPath;
                    }
                    else
                    {
                        this.WelririoFolderPath = NewFolderID.ToString();
                    }
                     
                }
                else if (SearchFolderOnDevice(DeviceInfo.DeviceID, UsedObjectNumber, WelririoFolderNameToUse, ResultsFolderID, ExactMatchValues.ExactMatch) == SearchResultsValues.OnlyOneExactMatch)
                {
                    // If the welririoFolder easily found, use this one
                    this.WelririoFolderPath = ResultsFolderID.ToString();
                }
                else
                {
                    // Clearing the field means callers that read WelririoFolderPath directly also
                    // see that no folder was found.
                    this.WelririoFolderPath = null;
                }

                return this.WelririoFolderPath;

            }
            catch (Exception ex)
            {
                Logger.WriteLogLine("Get Welririo Folder on MTP", ex);
                return null;
            }
            
        }

        /// <summary>
        /// Needs WelririoFolderPath already resolved. It finds the music folder for FolderType,
        /// looks for the default lesson folder just below it, and records FolderType as
        /// DeviceTargetFolderType only if that object ID equals the current path. A failure at any
        /// step returns false and leaves DeviceTargetFolderType unchanged.
        /// </summary>
        public override bool CheckIfFolderWasSelected(TargetFolderType FolderType)
        {
            // Check if this is the folder that was selected as the welririo folder
            StringBuilder KhlfolderID;
            string[] FolderNames = GetKnownFolderNames(FolderType); 
            string MusicFolderPath = GetMusicFolder(FolderNames, MtpMemoryType.Any);
            if (MusicFolderPath != null)
            {
                KhlfolderID = new StringBuilder(" ", 257);
                if (SearchFolderOnDevice(DeviceInfo.DeviceID, DeviceInfo.DeviceObjectNumber, WelririoFolderName, KhlfolderID, ExactMatchValues.ExactMatch, MusicFolderPath) == SearchResultsValues.OnlyOneExactMatch)
                {
                    if (KhlfolderID.ToString() == WelririoFolderPath)
                    {
                        DeviceTargetFolderType = FolderType;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Uses the folder type currently recorded for this device.
        /// </summary>
        public string GetMusicFolder(MtpMemoryType MemoryTypeToUse)
        {
            return GetMusicFolder(DeviceTargetFolderType , MemoryTypeToUse);
        }

        /// <summary>
        /// On internal memory, FolderType is ignored and the KnownMusicFolderNames list is always
        /// searched.
        /// </summary>
        public string GetMusicFolder(TargetFolderType FolderType, MtpMemoryType MemoryTypeToUse)
        {
            // If we are on internal memory, just return the KnownMusicFolder
            if (MemoryTypeToUse == MtpMemoryType.Internal)
            {
                return GetMusicFolder(KnownMusicFolderNames, MemoryTypeToUse);
            }
            return GetMusicFolder(GetKnownFolderNames(FolderType), MemoryTypeToUse);
        }


        public override string GetMusicFolder(string[] FolderNames)
        {
            return GetMusicFolder(FolderNames, MtpMemoryType.Any);
        }

        /// <summary>
        /// Tries the names in array order and returns the object ID of the first one that matches
        /// exactly once on the chosen root. It returns null if none does or the array is empty.
        /// </summary>
        public string GetMusicFolder(string[] FolderNames, MtpMemoryType MemoryTypeToUse)
        {
            StringBuilder ResultsFolderID;
            int UsedObjectNumber = (MemoryTypeToUse == MtpMemoryType.Internal) ? DeviceInfo.InternalMemoryObjectNumber : DeviceInfo.DeviceObjectNumber;

            foreach (string MusicFolderName in FolderNames)
            {
                ResultsFolderID = new StringBuilder(" ", 257);
                // Look for the musicFolder
                if (SearchFolderOnDevice(DeviceInfo.DeviceID, UsedObjectNumber, MusicFolderName, ResultsFolderID, ExactMatchValues.ExactMatch) == SearchResultsValues.OnlyOneExactMatch)
                {
                    return ResultsFolderID.ToString();
                }
            }
            return null;
        }
            
        

        /// <summary>
        /// Resolves the lesson folder and lets the base class prepare the file. It then finds or
        /// creates the subfolder fd.FileTargetFolderName inside the lesson folder and stores that
        /// object ID in fd. It throws InvalidOperationException when the subfolder can't be
        /// created.
        /// </summary>
        public override void PrepareTargetFile(FileDetails fd)
        {
            // Find the correct directory on the mtp device to put the file in
            this.WelririoFolderPath = GetAndSetBriteRiaFolder();
            base.PrepareTargetFile(fd);
            

             string ResultFolderID;

             // Check if the target directory already exists - don't include size to make sure a new file can be added
             StringBuilder ResultsFolderID = new StringBuilder(" ", 257);
             // The search starts at WelririoFolderPath, so a folder with the same name elsewhere
             // on the player is not reused.
             if (SearchFolderOnDevice(DeviceInfo.DeviceID, DeviceInfo.DeviceObjectNumber, fd.FileTargetFolderName, ResultsFolderID, ExactMatchValues.ExactMatch, WelririoFolderPath) == SearchResultsValues.OnlyOneExactMatch)
             {
                 ResultFolderID = ResultsFolderID.ToString();
             }
             else
             {
                 StringBuilder NewFolderID = new StringBuilder(" ", 257);
                 if  (CreateFolderOnDevice(DeviceInfo.DeviceID, WelririoFolderPath, fd.FileTargetFolderName, NewFolderID) == 0)
                 {
                     ResultFolderID = NewFolderID.ToString();
                 }
                 else
                 {
                     throw (new InvalidOperationException("Can't create target folder"));
                 }
             }

             fd.FileTargetFolderID = ResultFolderID;
             // On MTP the file is addressed by the folder object ID plus a bare name, so the full
             // path is just the target name, which becomes the NewName of the native copy.
             fd.FileTargetFullPath = fd.FileTargetName;
        }

        /// <summary>
        /// Returns the count reported when enumeration starts, then drains the cursor to
        /// EndOfSearch so this folder's enumeration is complete before another one begins.
        /// </summary>
        public override int GetNumberOfFilesOnTargetFolder(FileDetails fd)
        {
            // Enumerate the number of files in the target folder
            int ResultCount = EnumerateDeviceFolderContent(DeviceInfo.DeviceID, fd.FileTargetFolderID);

            ContentTypeValues ContentType = ContentTypeValues.Mp3File;

            while (ContentType != ContentTypeValues.EndOfSearch)
            {
                StringBuilder ContentName = new StringBuilder(" ", 257);
                StringBuilder NextObjectID = new StringBuilder(" ", 257);
                ContentType = GetNextDeviceFolderContent(ContentName, NextObjectID);
            }
            return ResultCount;
        }

        /// <summary>
        /// A separate CopyFileToDeviceClass instance binds the progress callback to this one file.
        /// Exceptions from creating or running it are logged and reported as false.
        /// </summary>
        public override bool CopyFileToTarget(FileDetails fd)
        {
            try
            {
                DeviceInstanceHandlerMtp.CopyFileToDeviceClass ctd = new DeviceInstanceHandlerMtp.CopyFileToDeviceClass(this, fd);
                // pass the parameters to the function, they can't be passed via the threadpool
                return (ctd.CopyFileToDevice());
            }
            catch (Exception ex)
            {
                Logger.WriteLogLine("Copy MTP file", ex);
                return false;
            }
        }

        /// <summary>
        /// When the folder with the old name exists, two child nodes are added, one for the old
        /// folder and one for the current one, and each is filled with its content. Otherwise the
        /// device node itself is filled from the current folder. Lines are numbered into
        /// NodesDictionary, and the result is one more than the last number used, or 0 when neither
        /// folder is found.
        /// </summary>
        public override int FillTreeNodesWithDeviceFiles(TreeNode Node, ref Dictionary<int, TreeNode> NodesDictionary)
        {
            int CountTotalNodes = 1;
            // The translated folder type name is wrapped in parentheses and appended to the
            // labels.
            string Additional = " (" + StringTranslator.TranslateString(this.DeviceTargetFolderType.ToString(), true) + ")";

            // Looks for the folder under the old name first, which also overwrites
            // WelririoFolderPath.
            WelririoFolderPath = GetAndSetBriteRiaFolder(OldWelririoFolderName);

            if (WelririoFolderPath != null)
            {
                // first create the sub tree for the old Welririo Folder
                TreeNode CurrentNode = new TreeNode(StringTranslator.TranslateString("שיעורים ישנים") + Additional);
                // The delete info carries the folder's object ID, so choosing this node for
                // deletion targets the whole folder object.
                DeleteItemInfo delinfo = new DeleteItemInfo(DeleteItemType.Directory, StringTranslator.TranslateString("שיעורים ישנים") + Additional, WelririoFolderPath);
                CurrentNode.Tag = delinfo;
                Node.Nodes.Add(CurrentNode);
                FillTreeNodeWithDirectoryContent(CurrentNode, WelririoFolderPath);

                // Create the Dictionary
                FillNodesDictionary(Node, ref NodesDictionary, ref CountTotalNodes);

                // then create the sub tree for the new Welririo Folder
                WelririoFolderPath = GetAndSetBriteRiaFolder();
                if (WelririoFolderPath != null)
                {
                    CurrentNode = new TreeNode(StringTranslator.TranslateString("שיעורים חדשים") + Additional);
                    delinfo = new DeleteItemInfo(DeleteItemType.Directory, StringTranslator.TranslateString("שיעורים חדשים") + Additional, WelririoFolderPath);
                    CurrentNode.Tag = delinfo;
                    Node.Nodes.Add(CurrentNode);
                    FillTreeNodeWithDirectoryContent(CurrentNode, WelririoFolderPath);

                    // Create the Dictionary
                    NodesDictionary.Add(CountTotalNodes++, CurrentNode);
                    FillNodesDictionary(CurrentNode, ref NodesDictionary, ref CountTotalNodes);
                }
            }
            else
            {
                Node.Text = Node.Text + Additional;
                // The old-name lookup just above changed WelririoFolderPath, so the current folder
                // is resolved again before filling.
                WelririoFolderPath = GetAndSetBriteRiaFolder();
                if (WelririoFolderPath == null)
                {
                    // With no lesson folder at all, nothing is added and 0 is returned instead of
                    // the starting count of 1.
                    return 0;
                }
                FillTreeNodeWithDirectoryContent(Node, WelririoFolderPath);

                // Create the Dictionary
                FillNodesDictionary(Node, ref NodesDictionary, ref CountTotalNodes);
            }

            // For example, one folder holding two files under Node gives keys 1, 2 and 3 and a
            // result of 4.
            return CountTotalNodes;
        }

        /// <summary>
        /// Numbers nodes depth-first, each parent before its children, continuing from the value
        /// already in TotalNodesLines.
        /// </summary>
        private void FillNodesDictionary(TreeNode ParentNode, ref Dictionary<int, TreeNode> NodesDictionary, ref int TotalNodesLines)
        {
            foreach (TreeNode tn in ParentNode.Nodes)
            {
                NodesDictionary.Add(TotalNodesLines++, tn);

                // Mp3 file nodes are not descended into. Folder nodes keep the TreeNode default
                // ImageIndex of -1, so their contents are numbered.
                if (tn.ImageIndex != (int)ContentTypeValues.Mp3File)
                {
                    FillNodesDictionary(tn, ref NodesDictionary, ref TotalNodesLines);
                }
            }
        }

        /// <summary>
        /// Adds a child node for each folder and each mp3, pdf or zip file in FolderID, then fills
        /// every subfolder node the same way, so the tree mirrors the device hierarchy. Each node's
        /// Tag holds delete info with the object ID.
        /// </summary>
        public void FillTreeNodeWithDirectoryContent(TreeNode Node, string FolderID)
        {
            Dictionary<string, TreeNode> Dirs = new Dictionary<string, TreeNode>();
           
            // Enumerate the content of the directory without filter
            EnumerateDeviceFolderContent(DeviceInfo.DeviceID, FolderID);

            ContentTypeValues ContentType = ContentTypeValues.Mp3File;

            while (ContentType != ContentTypeValues.EndOfSearch)
            {
                TreeNode NewNode;
                StringBuilder ContentName = new StringBuilder(" ", 257);
                StringBuilder NextObjectID = new StringBuilder(" ", 257);
                ContentType = GetNextDeviceFolderContent(ContentName, NextObjectID);

                // Negative results are skipped, and any other content type falls through without a
                // node.
                if ((int)ContentType >= 0)
                {
                    if ((ContentType == ContentTypeValues.Folder))
                    {
                        DeleteItemInfo delinfo = new DeleteItemInfo(DeleteItemType.Directory, ContentName.ToString(), NextObjectID.ToString());

                        NewNode = new TreeNode(ContentName.ToString());
                        NewNode.Tag = delinfo;
                        Node.Nodes.Add(NewNode);

                        // Recorded for the recursion after the loop, for the same cursor reason as
                        // in GetFilesOnDeviceFolder.
                        Dirs.Add(NextObjectID.ToString(), NewNode);
                        continue;
                    }

                    if ((ContentType == ContentTypeValues.Mp3File) || (ContentType == ContentTypeValues.PdfFile)
                        || (ContentType == ContentTypeValues.ZipFile))
                    {
                        DeleteItemInfo delinfo = new DeleteItemInfo(DeleteItemType.File, ContentName.ToString(), NextObjectID.ToString());

                        string ContentNameString = ContentName.ToString();
                        // Remove the numbering if the name contains the filename convention
                        if (ContentNameString.Length > 21 && Utils.IsDigit(ContentNameString[0]) && ContentNameString[8] == '-')
                        {
                            // Names following the numbering convention lose their first 16
                            // characters: longer than 21 characters, a digit first and '-' at
                            // index 8. For example, 12345678-1234567Lesson.mp3 shows as Lesson
                            // once the extension is dropped below.
                            ContentNameString = ContentNameString.Substring(16);
                        }
                        NewNode = new TreeNode(System.IO.Path.GetFileNameWithoutExtension(ContentNameString));

                        // The content type's numeric value is used as the node's index into the
                        // tree's image list.
                        NewNode.ImageIndex = (int)ContentType;
                        NewNode.SelectedImageIndex = (int)ContentType;
                        NewNode.Tag = delinfo;
                        Node.Nodes.Add(NewNode);
                        continue;
                    }
                }
            }

            // Once all files in this hirarchy handled go to check the sub folders
            foreach (KeyValuePair<string, TreeNode> kvp in Dirs)
            {
                FillTreeNodeWithDirectoryContent(kvp.Value, kvp.Key);
            }

        }

        /// <summary>
        /// The string in ItemInfo.Tag is passed to the native delete as the object ID. A native
        /// error code, or an exception, which is logged, gives false.
        /// </summary>
        public override bool DeleteFile(DeleteItemInfo ItemInfo)
        {
            try
            {
				return DeleteFromDevice(DeviceInfo.DeviceID, (string)ItemInfo.Tag) == 0;
            }
            catch (Exception ex)
            {
                Logger.WriteLogLine("Delete file mtp", ex);
                return false;
            }

        }
        #endregion

        #region These are direct calls to the wrapper of the Mtp Support dll


        /// <summary>
        /// Returns bytes, which DeviceLabelText divides down to megabytes.
        /// </summary>
        public static long GetDeviceFreeSpace(string DeviceID, int ObjectNumber)
        {
            return MtpSupport.GetDeviceFreeSpace(DeviceID, ObjectNumber);
        }

        public static long GetDeviceTotalSpace(string DeviceID, int ObjectNumber)
        {
            return MtpSupport.GetDeviceTotalSpace(DeviceID, ObjectNumber);
        }

        /// <summary>
        /// Searches from the root given by ObjectNumber, with null as the start folder.
        /// </summary>
        public static SearchResultsValues SearchFolderOnDevice(string DeviceID,int ObjectNumber, string SearchFor, StringBuilder FolderID, ExactMatchValues ExactMatch)
        {
            lock (MtpLockObject)
            {
                return MtpSupport.SearchFolderOnDevice(DeviceID, ObjectNumber, SearchFor, FolderID, ExactMatch,null);
            }
        }

        /// <summary>
        /// StartFolder limits the search to objects below that folder ID, as the music-folder and
        /// lesson-folder lookups use it.
        /// </summary>
        public static SearchResultsValues SearchFolderOnDevice(string DeviceID, int ObjectNumber, string SearchFor, StringBuilder FolderID, ExactMatchValues ExactMatch, string StartFolder)
        {
            lock (MtpLockObject)
            {
                return MtpSupport.SearchFolderOnDevice(DeviceID, ObjectNumber, SearchFor, FolderID, ExactMatch, StartFolder);
            }
        }

        /// <summary>
        /// Writes the new object's ID into NewFolderId, and the callers in this class treat 0 as
        /// success.
        /// </summary>
        public static int CreateFolderOnDevice(string DeviceID,string ParentFolder, string NewFolderName, StringBuilder NewFolderId)
        {
            lock (MtpLockObject)
            {
                return MtpSupport.CreateFolderOnDevice(DeviceID, ParentFolder, NewFolderName, NewFolderId);
            }
        }

        /// <summary>
        /// Points the native cursor at FolderID's children, which the following
        /// GetNextDeviceFolderContent calls read.
        /// </summary>
        public static int EnumerateDeviceFolderContent(string DeviceID,string FolderID)
        {
            lock (MtpLockObject)
            {
                return MtpSupport.EnumerateDeviceFolderContent(DeviceID, FolderID);
            }
        }

        /// <summary>
        /// Reads the next child of the folder last passed to EnumerateDeviceFolderContent, filling
        /// in its name and object ID.
        /// </summary>
        public static ContentTypeValues GetNextDeviceFolderContent(StringBuilder ObjectName, StringBuilder ObjectID)
        {
            lock (MtpLockObject)
            {
                return MtpSupport.GetNextDeviceFolderContent(ObjectName, ObjectID);
            }
        }
        /// <summary>
        /// The lock is held for the whole transfer, including the progress callbacks made during
        /// it, so other locked device calls wait until the file is copied.
        /// </summary>
        public static int CopyFileToDeviceWithTags(string DeviceID, string ParentFolder, string FileName, string NewName, string Genre, string Artist, string Album , string Title, uint TrackNumber, CallBackType FormRoutine)
        {
            lock (MtpLockObject)
            {
                return MtpSupport.CopyFileToDeviceWithTags(DeviceID, ParentFolder, FileName, NewName, Genre, Artist, Album, Title, TrackNumber, FormRoutine);
            }
        }

        public static int CopyFileToDevice(string DeviceID, string ParentFolder, string FileName, string NewName)
        {
            lock (MtpLockObject)
            {
                return MtpSupport.CopyFileToDevice(DeviceID, ParentFolder, FileName, NewName);
            }
        }

        public static int CopyFileFromDevice(string DeviceID, string ObjectID, string TargetFilePath)
        {
            lock (MtpLockObject)
            {
                return MtpSupport.CopyFileFromDevice(DeviceID, ObjectID, TargetFilePath);
            }
        }

        public static int DeleteFromDevice(string DeviceID, string ObjectID)
        {
            lock (MtpLockObject)
            {
                return MtpSupport.DeleteFromDevice(DeviceID, ObjectID);
            }
        }
        #endregion

        // Handle the "Copy To Mtp Device" request - duplicate it to allow async activation of this function for a file
        public class CopyFileToDeviceClass
        {
            private DeviceInstanceHandlerMtp MyDevice;
            private FileDetails fd;
            /// <summary>
            /// Kept in a field so the delegate stays reachable while native code holds a pointer to
            /// it during the copy. A delegate created only for the call could be garbage collected
            /// mid-transfer.
            /// </summary>
            public DeviceInstanceHandlerMtp.CallBackType UpdateGridBarDel;
            public CopyFileToDeviceClass(DeviceInstanceHandlerMtp device, FileDetails fileDetails)
            {
                MyDevice = device;
                fd = fileDetails;
                UpdateGridBarDel = new DeviceInstanceHandlerMtp.CallBackType(UpdateGridBar);
            }

            // pass the parameters to the function, they can't be passed via the threadpool
            public bool CopyFileToDevice()
            {
                try
                {
                    // Tags are read and normalised first, then the file is copied with them. A tag
                    // failure only blanks the tags; a copy that fails or throws gives false.
                    string Genre = null;
                    string Artist = null;
                    string Album = null;
                    string Title = null;

                    // A first genre character above 'z' but below U+05D0, the first Hebrew letter,
                    // marks tags stored in another encoding, so they are converted and saved back
                    // to the source file. A null or empty genre is copied as an empty genre.
                    try
                    {
                        // Get the Tags From the file for use of the device
                        TagLib.File f = TagLib.File.Create(fd.FileSourceLocalPath);

                        // If there is a non Hebrew Char - this is not a valid charset
                        if (!string.IsNullOrEmpty(f.Tag.FirstGenre) && f.Tag.FirstGenre[0] > 'z' && f.Tag.FirstGenre[0] < '\u05D0')
                        {
                            // Convert the Tag to unicode
                            f.Tag.Genres = new string[] { Utils.ConvertToUnicode(f.Tag.FirstGenre) };
                            f.Tag.Album = Utils.ConvertToUnicode(f.Tag.Album);
                            f.Tag.Title = Utils.ConvertToUnicode(f.Tag.Title);
                            // Only the first album artist, composer or performer is kept, and only
                            // when that list is not empty.
                            if (f.Tag.AlbumArtists.Length != 0)
                            {
                                f.Tag.AlbumArtists = new string[] { Utils.ConvertToUnicode(f.Tag.FirstAlbumArtist) };
                            }
                            if (f.Tag.Composers.Length != 0)
                            {
                                f.Tag.Composers = new string[] { Utils.ConvertToUnicode(f.Tag.FirstComposer) };
                            }
                            if (f.Tag.Performers.Length != 0)
                            {
                                f.Tag.Performers = new string[] { Utils.ConvertToUnicode(f.Tag.FirstPerformer) };
                            }

                            // A failed save leaves the source file as it was, but the converted
                            // values still held in f are used for the copy.
                            try
                            {
                                f.Save();
                            }
                            catch
                            {
                                // Ignore Write Errors
                            }
                        }
                        Genre = f.Tag.FirstGenre ?? "";
                        // The artist comes from fd.RavName, not from the file's tags.
                        Artist = fd.RavName;
                        Album = f.Tag.Album;
                        Title = f.Tag.Title;

                        // Remove the prefix in the genre (if exists)
                        if (Genre.StartsWith("שיעורים שהוקלטו"))
                        {
                            // Drops everything up to the first comma, so a genre of P,Q becomes Q.
                            // Without a comma, IndexOf gives -1 and the whole string is kept.
                            Genre = Genre.Substring(Genre.IndexOf(",") + 1);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.WriteLogLine("Get tags mtp",ex);
                        // Empty strings let the copy go ahead without tags, since the native copy
                        // after this block runs in either case.
                        Genre = "";
                        Artist = "";
                        Album = "";
                        Title = "";
                    }

                    // copy the file to the device
                    return DeviceInstanceHandlerMtp.CopyFileToDeviceWithTags(MyDevice.DeviceInfo.DeviceID, fd.FileTargetFolderID, fd.FileSourceLocalPath, fd.FileTargetFullPath, Genre, Artist, Album, Title,fd.TrackNumber,UpdateGridBarDel) == 0;

                }
                catch (Exception ex)
                {
                    Logger.WriteLogLine("Copy to mtp device", ex);
                    return false;
                }
            }

            /// <summary>
            /// Called by the native copy with either a size report (Type 1) or progress. It returns
            /// 1 after handling, and 0 when the file is being deleted or posting progress fails.
            /// </summary>
            public int UpdateGridBar(int Type,long Size,long Copied)
            {

                // Don't update the file size if it is being deleted
                // The file size is freed by the UpdateFreeSpace in the delete process
                // If we set it to 0 we will lose data(if it is not totally deleted locked by the Mtp module)
                if (fd.Status == DownloadStatus.Delete)
                {
                    return 0;
                }

                // Type 1 is for setting the file size(given actions the are available)
                if (Type == 1)
                {
                    // Set the File Size
                    fd.FileVerifiedSize = Size;
                    // Only the verified size is set here, and no progress update is posted for
                    // this call.
                    return 1;
                }

                // Set the progress bar as needed
                try
                {
                    // BeginInvoke posts the bar update to the main form's UI thread without
                    // waiting, so the copy thread, which holds MtpLockObject, doesn't block on it.
                    // Copied is narrowed to int for the bar position.
                    Globals.MyMain.BeginInvoke(Globals.MyMain.MySetBarPosition, new object[2] { (int)Copied, fd });
                    return 1;
                }
                catch(Exception ex)
                {
                    Logger.WriteLogLine("Mtp Progress", ex);
                    return 0;
                }
            }

        }

            
    }

    // Static class to Support MTP actions
    public class MtpSupport
    {
        /// <summary>
        /// CharSet.Auto with LPTStr marshals strings as UTF-16 on Windows NT-based systems.
        /// StringBuilder arguments are output buffers that the native code fills within their
        /// capacity.
        /// </summary>
        [DllImport("MtpSupport.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public extern static long GetDeviceFreeSpace([MarshalAs(UnmanagedType.LPTStr)] string DeviceID, int ObjectNumber);

        [DllImport("MtpSupport.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public extern static long GetDeviceTotalSpace([MarshalAs(UnmanagedType.LPTStr)] string DeviceID, int ObjectNumber);

        /// <summary>
        /// StartFolder may be null, in which case the search starts from the root object given by
        /// ObjectNumber.
        /// </summary>
        [DllImport("MtpSupport.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public extern static SearchResultsValues SearchFolderOnDevice([MarshalAs(UnmanagedType.LPTStr)] string DeviceID, int ObjectNumber, [MarshalAs(UnmanagedType.LPTStr)] string SearchFor, 
            StringBuilder FolderID, ExactMatchValues ExactMatch, [MarshalAs(UnmanagedType.LPTStr)] string StartFolder);

        [DllImport("MtpSupport.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public extern static int CreateFolderOnDevice([MarshalAs(UnmanagedType.LPTStr)] string DeviceID, [MarshalAs(UnmanagedType.LPTStr)] string ParentFolder,
            [MarshalAs(UnmanagedType.LPTStr)] string NewFolderName, StringBuilder NewFolderId);

        [DllImport("MtpSupport.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public extern static int EnumerateDeviceFolderContent([MarshalAs(UnmanagedType.LPTStr)] string DeviceID, [MarshalAs(UnmanagedType.LPTStr)] string FolderID);

        /// <summary>
        /// Takes no device or folder argument and continues the enumeration kept on the native side
        /// since the last EnumerateDeviceFolderContent call.
        /// </summary>
        [DllImport("MtpSupport.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public extern static ContentTypeValues GetNextDeviceFolderContent(StringBuilder ObjectName, StringBuilder ObjectID);

        /// <summary>
        /// The callback delegate is marshalled as a function pointer, which stays valid only while
        /// the managed delegate is alive.
        /// </summary>
        [DllImport("MtpSupport.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public extern static int CopyFileToDeviceWithTags([MarshalAs(UnmanagedType.LPTStr)] string DeviceID, [MarshalAs(UnmanagedType.LPTStr)] string ParentFolder, 
            [MarshalAs(UnmanagedType.LPTStr)] string FileName, [MarshalAs(UnmanagedType.LPTStr)] string NewName,
            [MarshalAs(UnmanagedType.LPTStr)] string Genre, [MarshalAs(UnmanagedType.LPTStr)] string Artist, [MarshalAs(UnmanagedType.LPTStr)] string Album,
                [MarshalAs(UnmanagedType.LPTStr)] string Title, uint TrackNumber, DeviceInstanceHandlerMtp.CallBackType FormRoutine);

        [DllImport("MtpSupport.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public extern static int CopyFileToDevice([MarshalAs(UnmanagedType.LPTStr)] string DeviceID, [MarshalAs(UnmanagedType.LPTStr)] string ParentFolder, 
            [MarshalAs(UnmanagedType.LPTStr)] string FileName, [MarshalAs(UnmanagedType.LPTStr)] string NewName);

        [DllImport("MtpSupport.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public extern static int CopyFileFromDevice([MarshalAs(UnmanagedType.LPTStr)] string DeviceID, [MarshalAs(UnmanagedType.LPTStr)] string ObjectID, 
            [MarshalAs(UnmanagedType.LPTStr)] string TargetFilePath);

        /// <summary>
        /// Describes the storage area at Index, counting the storage areas of all attached players;
        /// returns 0, or -1 past the last one.
        /// </summary>
        [DllImport("MtpSupport.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public extern static int GetDeviceStorageInfo(int Index, StringBuilder DeviceID, StringBuilder SerialNumber, StringBuilder DeviceDescription,
            StringBuilder TopLevelFolderName, out int DeviceObjectNumber, out int InternalMemoryObjectNumber);

        [DllImport("MtpSupport.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public extern static int DeleteFromDevice([MarshalAs(UnmanagedType.LPTStr)] string DeviceID, [MarshalAs(UnmanagedType.LPTStr)] string ObjectID);

    }
}
