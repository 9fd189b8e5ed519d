/*
 * A USB disk as a copy target: lessons go into the lesson folder at the top of the drive, one
 * folder per rav, and are copied with progress reported to the main window.
 */
using System;
using System.IO;

namespace ZalveNia
{
    /// <summary>
    /// Makes one drive letter a copy target whose lesson folder sits at the drive's root.
    /// GetAndSetBriteRiaFolder creates that folder when the default name is asked for, and
    /// PrepareTargetFile relies on this: it lets the base class stamp the name and pick the rav
    /// folder, then creates the rav folder and builds the full target path. CopyFileToTarget then
    /// streams the source to that path in 81920-byte chunks, posting progress to the main window
    /// after each chunk.
    /// </summary>
    internal class DeviceInstanceHandlerUsbDisk : DeviceInstanceHandler
    {
        public string DriveLetter;

        public DeviceInstanceHandlerUsbDisk(string description, string serial, string driveLetter)
        {
            DriveLetter = driveLetter;
            DeviceID = serial;
            DeviceDescription = description;
            DeviceType = "UsbDisk";
            NumberOfParallelItems = 1;
            // Total size is read once here, but free space is read again from the drive on every
            // access.
            TotalSpace = new DriveInfo(DriveLetter).TotalSize;
        }

        public override string DeviceLabelText
        {
            get
            {
                // Integer division gives whole megabytes: 5,368,709,120 bytes / 1024 / 1024 =
                // 5120, shown as "5,120MB" by the N0 format.
                return DeviceDescription + '\u200E' + " " + DriveLetter + '\n' + (FreeSpace / 1024 / 1024).ToString("N0") + "MB" + " / " + (TotalSpace / 1024 / 1024).ToString("N0") + "MB";
            }
        }

        public override string DeviceFullName
        {
            get
            {
                return DeviceDescription + '\u200E' + " " + DriveLetter + ' ' + '\u200E' + ' ' + (FreeSpace / 1024 / 1024).ToString("N0") + "MB" + " / " + (TotalSpace / 1024 / 1024).ToString("N0") + "MB";
            }
        }

        public override long GetFreeSpace()
        {
            return new DriveInfo(DriveLetter).AvailableFreeSpace;
        }

        /// <summary>
        /// The lesson folder is made when missing; a folder under another name is only looked up.
        /// </summary>
        public override string GetAndSetBriteRiaFolder(string WelririoFolderNameToUse, bool ForceFindMusicFolder)
        {
            string Folder = DriveLetter + "\\" + WelririoFolderNameToUse;
            // Only the default lesson folder is created; any other name is just looked up, and the
            // path becomes null if it is absent.
            if (WelririoFolderNameToUse == WelririoFolderName)
                Directory.CreateDirectory(Folder);
            WelririoFolderPath = Directory.Exists(Folder) ? Folder : null;
            return WelririoFolderPath;
        }

        public override void PrepareTargetFile(FileDetails fd)
        {
            base.PrepareTargetFile(fd);
            string Folder = GetAndSetBriteRiaFolder() + "\\" + fd.FileTargetFolderName;
            Directory.CreateDirectory(Folder);
            fd.FileTargetFullPath = Folder + "\\" + fd.FileTargetName;
        }

        public override bool CopyFileToTarget(FileDetails fd)
        {
            try
            {
                using (FileStream Source = File.OpenRead(fd.FileSourceLocalPath))
                using (FileStream Target = File.Create(fd.FileTargetFullPath))
                {
                    // The size is recorded before any bytes are copied, so it is set even when the
                    // copy fails.
                    fd.FileVerifiedSize = Source.Length;
                    byte[] Buffer = new byte[81920];
                    int Read;
                    while ((Read = Source.Read(Buffer, 0, Buffer.Length)) > 0)
                    {
                        Target.Write(Buffer, 0, Read);
                        // BeginInvoke queues the update without waiting; Position is the count of
                        // bytes copied so far, for example 163840 after two full chunks.
                        Globals.MyMain.BeginInvoke(Globals.MyMain.MySetBarPosition, new object[] { (int)Source.Position, fd });
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing source or a full drive, is logged and returned as
                // false rather than thrown.
                Logger.WriteLogLine("Copy to USB disk", ex);
                return false;
            }
        }
    }
}
