/*
 * Prepares downloaded MP3s for a CD drive and burns them through Windows Media Player. When each
 * download is prepared, Slice splits it into numbered parts in a folder of its own under the temp
 * output folder, and CopyFileToTarget only records the item in the shared list. Burn then builds a
 * playlist from every MP3 under that folder and starts a data burn. It blocks in ProgressMonitor,
 * which polls the drive once a second and updates the calling form through Invoke until the disc
 * is ejected, and then the folder is emptied. When a drive call throws, FindCW is called to get
 * the drive objects again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using WMPLib;

namespace ZalveNia
{
    class DeviceInstanceHandlerCd : DeviceInstanceHandler
    {
        private WindowsMediaPlayerClass WMP;
        /// <summary>
        /// CD and CD_Writer refer to the same drive object, seen through two interfaces, and FindCW
        /// may replace both of them.
        /// </summary>
        private IWMPCdrom CD;
        private IWMPCdromBurn CD_Writer;
        private IWMPPlaylist PlayList;
        /// <summary>
        /// This field is static, so all instances share it. Burn sets it before binding the four
        /// delegates below to that form.
        /// </summary>
        private static BurnForm CallingForm;
        private DeviceTypeHandlerCd MyTypeHandler;
        public string OutputFolder;
        public UpdateProgressBarDel MyUpdateProgressBarDel;
        public HideProgressBarDel MyHideProgressBar;
        public SetStatusDel MySetStatusDel;
        public TerminateDel MyTerminateDel;
        public bool DoWork = true;

        public DeviceInstanceHandlerCd(DeviceTypeHandlerCd typeHandler)
        {
            WMP = new WindowsMediaPlayerClass();
            MyTypeHandler = typeHandler;
            CD = MyTypeHandler.CD;
            // The cast works only if the drive object from the type handler also implements the
            // burn interface; otherwise the constructor throws.
            CD_Writer = (IWMPCdromBurn)CD;
            NumberOfParallelItems = 0;
            DeviceID = "CDROM";
            DeviceDescription = "CD - " + CD.driveSpecifier;
            TotalSpace = GetFreeSpace();
            DeviceType = "CDROM";
            DeviceSupportsFavorites = false;
            DeviceSupportsDeleting = false;
            // This empties the temp folder and replaces the shared DeviceManager.CD_Items list, so
            // creating a second instance discards items collected by the first.
            ClearTempFolderAndItemList();
        }

        public bool FindCW() {
            // The fields are passed by ref so the type handler can swap in new drive and burner
            // objects after a failure.
            return MyTypeHandler.FindCW(ref CD, ref CD_Writer);
        }

        public override string DeviceLabelText
        {
            get
            {
                // FreeSpace in bytes is divided by 1024 twice to give whole megabytes, for example
                // 734,003,200 bytes shows as 700MB.
                return DeviceDescription + "‎ " + (FreeSpace / 1024 / 1024).ToString("N0") + "MB";
            }
        }

        public override string DeviceFullName
        {
            get
            {
                return DeviceDescription + "‎ " + (FreeSpace / 1024 / 1024).ToString("N0") + "MB";
            }
        }

        public override long GetFreeSpace()
        {
            try
            {
                // A COM failure or an unparseable string is logged and reported as 0 bytes, not
                // thrown.
                return long.Parse(CD_Writer.getItemInfo("FreeSpace"));
            }
            catch (Exception ex)
            {
                Logger.WriteLogLine("CD free space", ex);
                return 0;
            }
        }

        public bool IsReadyToWrite()
        {
            FindCW();
            return CD_Writer.isAvailable("write");
        }

        public void Eject()
        {
            CD.eject();
        }

        public void SetBurnFormat(string BurnFormat)
            {
                // The match ignores case, and any value other than DATA selects the audio CD
                // format.
                if (BurnFormat.ToUpper() == "DATA") 
                    CD_Writer.burnFormat = WMPBurnFormat.wmpbfDataCD;
                else  
                    CD_Writer.burnFormat = WMPBurnFormat.wmpbfAudioCD;
            }
        public void NewPlayList()
        {
            PlayList = WMP.newPlaylist("BriteRia");
            // The new playlist is bound to the burner right away, so items appended later are part
            // of what gets burned.
            CD_Writer.burnPlaylist = PlayList;
        }
        public void AddFile(FileDetails CD_Item)
        {
            IWMPMedia myMedia = WMP.newMedia(CD_Item.FileSourceLocalPath);
            PlayList.appendItem(myMedia);
        }
        public void AddTree(string Folder)
        {
            NewPlayList();
            // The search recurses, so every part in every per-file subfolder created by Slice is
            // collected.
            String[] files = Directory.GetFiles(Folder,"*.mp3",SearchOption.AllDirectories);
            foreach (String FilePath in files)
            {
                IWMPMedia myMedia = WMP.newMedia(FilePath);
                PlayList.appendItem(myMedia);
            }
        }
        public string GetBurnState()
        {
            try
            {
                // A failed refresh is ignored and the last known burnState is read instead.
                try { CD_Writer.refreshStatus(); }
                catch { }
                switch (CD_Writer.burnState)
                {
                    case WMPBurnState.wmpbsPreparingToBurn:
                        return StringTranslator.TranslateString("Preparing to burn");
                    case WMPBurnState.wmpbsBurning:
                        return StringTranslator.TranslateString("Burning disk");
                    case WMPBurnState.wmpbsWaitingForDisc:
                        return "Waiting for Disk";
                    case WMPBurnState.wmpbsReady:
                        return StringTranslator.TranslateString("Ready");
                    case WMPBurnState.wmpbsBusy:
                        return StringTranslator.TranslateString("Busy");
                    default:
                        return "Other";
                }
            }
            catch
            {
                // Reading burnState threw, so the drive objects are fetched again and the caller
                // sees the ejecting message.
                FindCW();
                return StringTranslator.TranslateString("Please wait for the CD to be ejected");
            }
        }
        public bool Burn(BurnForm Calling)
        {
            FindCW();
            try
            {

                // The format is set and the playlist rebuilt before the write check, so a drive
                // that is not ready returns false without ejecting or closing the form.
                SetBurnFormat("DATA");
            
                AddTree(OutputFolder);                
                if (!CD_Writer.isAvailable("write"))
                {
                    NotifyNotReady();
                    return false;
                }
                CD_Writer.burnPlaylist = PlayList;
                CD_Writer.refreshStatus();
                string State = GetBurnState();
                // Accepts the untranslated text or one fixed Hebrew literal, so this check depends
                // on StringTranslator returning one of these two strings for Ready.
                if (State != "Ready" && State != "מוכן")
                {
                    NotifyNotReady();
                    return false;
                }
                CD_Writer.startBurn();
                CallingForm = Calling;
                // The form's maximum is set to 100 to match burnProgress, which the monitor treats
                // as a percentage.
                CallingForm.Invoke(new UpdateProgressBarDel(CallingForm.SetMaxValue), new object[] { 100 });
                MyUpdateProgressBarDel = new UpdateProgressBarDel(CallingForm.UpdateProgressBar);
                MyHideProgressBar = new HideProgressBarDel(CallingForm.HideProgressBar);
                MySetStatusDel = new SetStatusDel(CallingForm.SetStatus);
                MyTerminateDel = new TerminateDel(CallingForm.Terminate);
                // This call blocks the caller until the burn loop finishes and the form is
                // terminated, so CleanUp runs only after a burn that threw no exception.
                ProgressMonitor();
            }
            catch (Exception ex)
            {
                // If anything in the sequence throws, the user is told, the disc is ejected and
                // the form is closed, and the temp folder is kept.
                MessageBox.Show(StringTranslator.TranslateString("Burning failed. Please try with another CD") + "\n" + ex.Message);
                CD.eject();
                Calling.Invoke(new TerminateDel(Calling.Terminate));
                return false;
            }
            CleanUp();
            return true;
        }

        private void NotifyNotReady()
        {
            MessageBox.Show(Globals.Language == "HEBREW" ? "לא ניתן לצרוב בדיסק או כונן זה" : "unable to start burning using current disk and drive.", Globals.Language=="HEBREW"?"שגיאה":"Error" , MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void CleanUp()
        {
            try
            {
                // Only the success path of Burn reaches this, and a failure is logged rather than
                // rethrown.
                Utils.ClearFolder(OutputFolder);
            }
            catch (Exception ex)
            {
                Logger.WriteLogLine("CD cleanup", ex);
            }
        }
        public int GetBurnProgress()
        {
            try
            {
                return CD_Writer.burnProgress;
            }
            catch
            {
                // Returning 0 after a failure keeps ProgressMonitor's loop running while the drive
                // is looked up again.
                FindCW();
                return 0;
            }
        }

        public void ProgressMonitor()
        {
            string BurnState="";
            bool BurnStarted = false;
            // The loop ends once progress reaches 100, or the state reads as ready after it has
            // read as something else: the burn starts asynchronously, so the drive may still read
            // as ready on the first passes.
            while (GetBurnProgress() < 100 && (!BurnStarted || !(BurnState.ToUpper() == "READY" || BurnState == "מוכן")))
            {
                int progress = GetBurnProgress();
                BurnState = GetBurnState();
                BurnStarted = BurnStarted || !(BurnState.ToUpper() == "READY" || BurnState == "מוכן");
                // Invoke waits for the UI thread, so each poll takes at least the one-second sleep
                // plus the time the form takes to update.
                CallingForm.Invoke(MyUpdateProgressBarDel, new object[] { progress });
                CallingForm.Invoke(MySetStatusDel, new object[] { BurnState });
                System.Threading.Thread.Sleep(1000);
           }
            CallingForm.Invoke(MyHideProgressBar);
            CallingForm.Invoke(MySetStatusDel, new object[] { StringTranslator.TranslateString("Please wait for the CD to be ejected") });
            // Waits five seconds with the status shown before ejecting and closing the form.
            System.Threading.Thread.Sleep(5000);
            CD.eject();
            CallingForm.Invoke(MyTerminateDel);
        }

        public void ClearTempFolderAndItemList()
        {
            // GetTempPath ends with a separator, so this names a BriteRia folder directly inside
            // the temp directory.
            OutputFolder = System.IO.Path.GetTempPath() + "BriteRia";
            Utils.ClearFolder(OutputFolder);
            DeviceManager.CD_Items = new List<FileDetails>();
        }

        public override bool CopyFileToTarget(FileDetails fd)
        {
            DeviceManager.CD_Items.Add(fd);
            // No file is copied here; the parts already made in OutputFolder are what Burn picks
            // up, and the main form is only asked to refresh its list.
            Globals.MyMain.BeginInvoke(Globals.MyMain.UpdateCdItemsDel, new object[] { });
            return true;
        }

        public override void PrepareTargetFile(FileDetails fd)
        {
            base.PrepareTargetFile(fd);
            fd.Status = DownloadStatus.Slicing;
            // Each source file gets its own folder,
            // OutputFolder\FileTargetFolderName\FileTargetName, which holds Part001.mp3,
            // Part002.mp3 and so on.
            fd.SlicedTargetFolderPath = OutputFolder + "\\" + fd.FileTargetFolderName + "\\" + fd.FileTargetName;
            // A file that can't be sliced isn't burned: its partial parts are removed.
            if (!Slice(fd,true))
            {
                Utils.ClearFolder(fd.SlicedTargetFolderPath);
                throw new IOException("Slicing failed");
            }
        }

        public delegate void HideProgressBarDel();
        public delegate void SetStatusDel(string Status);
        public delegate void TerminateDel();
        public delegate void UpdateProgressBarDel(int Value);

        public bool Slice(FileDetails fd, bool FixAlbum)
        {
            string TargetFolder;
            FileStream Source = null;
            FileStream Target = null;
            try
            {
                TargetFolder = fd.SlicedTargetFolderPath;
                if (!Directory.Exists(TargetFolder))
                {
                    Directory.CreateDirectory(TargetFolder);
                }
                byte[] Hdr = new byte[10];
                byte[] mp3h;
                byte[] Id3v1 = new byte[129];
                byte[] OutBuf = new byte[40960 + 1];
                int BytesRead = 0, HeadLength = 0, PartNumber = 1;
                string OutFileName = "Part001.mp3";
                Source = File.OpenRead(fd.FileSourceLocalPath);
                fd.FileVerifiedSize = Source.Length;
                Source.Read(Hdr, 0, 10);
                // HeadLength is the length of the leading ID3v2 tag: its 10-byte header plus the
                // size in bytes 6 to 9, 7 bits each; for example size bytes 0, 0, 2 and 10 give
                // 276. Without a tag it is 0. The file's first HeadLength bytes are copied as a
                // shared head.
                HeadLength = (Hdr[0] == 'I' && Hdr[1] == 'D' && Hdr[2] == '3') ? 10 + ((Hdr[6] << 21) | (Hdr[7] << 14) | (Hdr[8] << 7) | Hdr[9]) : 0;
                mp3h = new byte[HeadLength + 1];
                Source.Position = 0;
                Source.Read(mp3h, 0, HeadLength);
                Source.Seek(-128, SeekOrigin.End);
                // The last 128 bytes are kept as a trailer that is appended to every part.
                Source.Read(Id3v1, 0, 128);
                Source.Position = HeadLength;
                while (Source.Position < Source.Length)
                {
                    string FileName = TargetFolder + "\\" + OutFileName;
                    Target = File.Create(FileName);
                    Target.Write(mp3h, 0, HeadLength);
                    BytesRead = 1;
                    // Each part takes at most 60 reads of 40,960 bytes, which is 2,457,600 bytes
                    // of audio. It ends early when a read returns 0 at the end of the file.
                    for (int q = 0; (q < 60) && (BytesRead > 0); q++)
                    {
                        BytesRead = Source.Read(OutBuf, 0, 40960);
                        Target.Write(OutBuf, 0, BytesRead);
                    }
                    Target.Write(Id3v1, 0, 128);
                    Target.Close();
                    Target = null;
                    PartNumber++;
                    OutFileName = "Part" + PartNumber.ToString().PadLeft(3, '0') + ".mp3";
                    // Progress is reported in bytes read so far, cast to int.
                    Globals.MyMain.BeginInvoke(Globals.MyMain.MySetBarPosition, new object[] { (int)Source.Position, fd });
                    if (FixAlbum)
                    {
                        //Change the album name
                        try
                        {
                            TagLib.File myFile = TagLib.File.Create(FileName);
                            // The album tag is read from the part's own header and trailer. For
                            // example, performer A, album B and title C produce the album A, B, C.
                            // A tagging error is logged and the remaining parts are still written.
                            myFile.Tag.Album = myFile.Tag.FirstPerformer + ", " + myFile.Tag.Album + ", " + myFile.Tag.Title;
                            myFile.Save();
                        }
                         catch (Exception ex)
                        {
                            Logger.WriteLogLine("CD slice", ex);
                        }
                    }
                  }
                Source.Close();
            }
            catch (Exception ex)
            {
                Logger.WriteLogLine("Slice", ex);
                if (Source != null)
                    Source.Close();
                if (Target != null)
                    Target.Close();
                // Any I/O error closes whichever streams are open and returns false, leaving the
                // parts already written in place.
                return false;
            }
            return true;
        }

    }
}
