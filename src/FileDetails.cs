/*
 * Describes one file to download and the live state of its transfer. Most instances come from a
 * download link's parameter string or from a saved FileDetailsSaveInfo; both routes end in
 * InitFileDetails, which URL-decodes source, target and rav name, strips characters illegal in
 * file names, detects a removal request and builds the relative target path. A separate
 * constructor for nav files fills only the source-side fields and the parent folder that
 * TrackNumber reads. Setting Status notifies the RSS manager form on its UI thread and then the
 * RSS manager.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Threading;
using System.Windows.Forms;

namespace ZalveNia
{
    [Serializable]
    public class FileDetails
    {
        /// <summary>
        /// Serializable snapshot of the five fields needed to rebuild an item; the matching
        /// constructor sends them through InitFileDetails again, with FileSize passed back as a
        /// string.
        /// </summary>
        [Serializable]
        public class FileDetailsSaveInfo
        {
            public string FileSource;
            public string FileTargetName;
            public string RavName;
            public string FileType;
            public long FileSize;
            
            public FileDetailsSaveInfo(FileDetails fd)
            {
                this.FileSource = fd.FileSource;
                this.FileTargetName = fd.FileTargetName;
                this.RavName = fd.RavName;
                this.FileType = fd.FileType;
                this.FileSize = fd.FileSize;
            }
        }


        public string FileSource;
        public string FileTargetName;
        public string FileRelativePath;
        public string RavName;
        public long   FileSize;
        public long   SourceSize;
        public long   CurrPosition;
        public string FileType;

        public DownloadStatus status;

        public System.Windows.Forms.DataGridViewCell ProgressCell;
        public System.Windows.Forms.DataGridViewCell DownloadCell;
        public System.Windows.Forms.DataGridViewCell DeleteCell;
        public System.Threading.Thread DownloadThread;
        public bool DoCopy;
        public bool AutoStart;
        public System.Windows.Forms.DataGridViewRow GridRow;
        public string ErrorMsg;

        public bool NotifyOnSysTray=true;

        //////////////////// Additional fields for nav processing!!
        public cartOperation CartOperation;
        public string FileSourcePath;
        public string FileDownloadURL;
        public string FileSourceName;
        public string FileSourceDescription;
        public string FileSourceLocalPath;
        public long FileSourceSize;
        public long FileSourceMinutes;

        public string FileTargetFolderName;
        public string FileTargetFolderID;
        public string FileTargetFullPath;

        public string FileSignature;        // Original File Name without any changes!
        public string FileLastFolderPart;   // the foldername part of the file full path

        public DateTime FileTimeStamp;      // the recording time stamp of the file
        public string FileTimeStampString;

        public ushort FileOrderWithinFolder;
        /// <summary>
        /// Example: FolderOrder 3 and FileOrderWithinFolder 7 give 3007; with FolderOrder 0 the
        /// folder name's hash code, cast to ushort, is added instead; with no parent folder the
        /// result is 0.
        /// </summary>
        public ushort TrackNumber
        {
            get
            {
                if (ParentFolder != null)
                {
                    if (ParentFolder.FolderOrder != 0)
                        return (ushort)(this.FileOrderWithinFolder + (ushort)(ParentFolder.FolderOrder * 1000));
                    else
                        return (ushort)(this.FileOrderWithinFolder + (ushort)(ParentFolder.Name.GetHashCode()));
                }
                return 0;
            }
        }

        public string RavID;
        public FolderDetails ParentFolder;
        public long FileVerifiedSize;



        ///////////////////////////////////////////////
        /// The download object is divided logically in 2
        /// 1. Managed where it starts, finishes, changes status etc
        /// 2. The Worker which is the thread working for this file download task
        ///////////////////////////////////////////////////////////////////////////
        public DownloadStatus Status
        {
            get
            { 
                return this.status;
            }
            set
            {
                this.status = value;

                // Invoke runs NotifyStatusDel on the form's UI thread and blocks until it returns;
                // a call on the form's own thread is skipped while its InInvoke flag is set.
                if (Program.MyMain.rssManagerForm != null && Program.MyMain.NotifyStatusDel != null && (!Program.MyMain.rssManagerForm.InInvoke || Program.MyMain.rssManagerForm.InvokeRequired))
                {
                    Program.MyMain.rssManagerForm.Invoke(Program.MyMain.NotifyStatusDel, new object[] { this });
                }

                // The RSS manager is updated on the calling thread, after the form has been
                // notified.
                if (Program.MyMain.WelririoRssManager != null)
                    Program.MyMain.WelririoRssManager.UpdateRssItemStatus(this);
            }
        }
        public Thread WorkThread;
        public bool NeedCleanUp;
        public string SlicedTargetFolderPath;
        public object Tag;
        public bool ErrorReported;

        public FileDetails(string source, string target, string ravName, string size, string type)
        {
            InitFileDetails(source, target, ravName, size, type);
        }

        public FileDetails(FileDetailsSaveInfo fdi)
        {
            // The saved values are already decoded, so they are encoded again for InitFileDetails.
            InitFileDetails(HttpUtility.UrlEncode(fdi.FileSource), HttpUtility.UrlEncode(fdi.FileTargetName), HttpUtility.UrlEncode(fdi.RavName), fdi.FileSize.ToString(), fdi.FileType);
        }

        public FileDetails(string UrlParams)
        {
            // Example: "source=x&amp;target=y" becomes two parameters. A parameter is split on its
            // first '=' only, so a value may contain '='; key names match case-insensitively and
            // missing keys stay null.
            string[] arrParams = UrlParams.Replace("&amp;", "&").Split('&');

            string source = null;
            string target = null;
            string ravName = null;
            string size = null;
            string type = null;

            foreach (string param in arrParams)
            {
                string[] paramInfo = param.Split(new char[] { '=' }, 2);
                if (paramInfo.Length == 2)
                    switch (paramInfo[0].ToUpper())
                    {
                        case "SOURCE":
                            source = paramInfo[1];
                            source = source.Replace("khlp://", "http://");
                            // MP4 links with "KHLUPLOAD" after the first character and a name
                            // ending in ".MP4" are rewritten by swapping "www" for "mp4", dropping
                            // "mp3/" and replacing "lessons-alt" with "lessons-web".
                            if (source.ToUpper().IndexOf("KHLUPLOAD") > 0 && source.ToUpper().EndsWith(".MP4"))
                            {
                                source = source.Replace("www", "mp4").Replace("mp3/", "").Replace("lessons-alt", "lessons-web");
                            }
                            source = source.Replace(" ", "%20").Replace("#", "%23");
                            break;

                        case "TARGET":
                            target = paramInfo[1];
                            break;

                        case "RAVNAME":
                            ravName = paramInfo[1];
                            break;

                        case "SIZE":
                            size = paramInfo[1];
                            break;

                        case "TYPE":
                            type = paramInfo[1];
                            break;
                    }
            }
             
            InitFileDetails(source, target, ravName, size, type);
        }

        // Constructor used for "Nav" files!
        public FileDetails(string sourcePath, string ravName, string ravID, FolderDetails parentFolder, long sourceSize)
        {
            this.FileSourcePath = sourcePath;
            this.RavName = ravName;
            this.RavID = ravID;
            this.ParentFolder = parentFolder;
            this.FileSourceSize = sourceSize;
            // Integer division: a size of 480000 gives 2 and anything below 240000 gives 0. This
            // constructor skips InitFileDetails, so FileSource, FileTargetName and
            // FileRelativePath stay null.
            this.FileSourceMinutes = this.FileSourceSize / 240000;
        }

        private void InitFileDetails(string source, string target, string ravName, string size, string type)
        {
            // Each value is decoded with both the system ANSI code page and UTF-8. A character
            // sent as several escaped UTF-8 bytes becomes one char under UTF-8 but several under a
            // single-byte page, so differing lengths select the UTF-8 result, while plain ASCII
            // gives equal lengths. Source must not be null, since the decoded length is read without
            // a check; a missing target becomes an empty name.
            String decodedAnsi = System.Web.HttpUtility.UrlDecode(source, System.Text.Encoding.Default);
            String decodedUtf8 = System.Web.HttpUtility.UrlDecode(source, System.Text.Encoding.UTF8);

            if (decodedAnsi.Length == decodedUtf8.Length)
                this.FileSource = decodedAnsi;
            else
                this.FileSource = decodedUtf8;

            // Escape the "real" url...

            this.FileSource = this.FileSource.Replace(" ", "%20").Replace("#", "%23");
          

            decodedAnsi = System.Web.HttpUtility.UrlDecode(target ?? "", System.Text.Encoding.Default);
            decodedUtf8 = System.Web.HttpUtility.UrlDecode(target ?? "", System.Text.Encoding.UTF8);

            if (decodedAnsi.Length == decodedUtf8.Length)
                this.FileTargetName = decodedAnsi;
            else
                this.FileTargetName = decodedUtf8;

            // A missing or non-numeric size leaves FileSize at 0.
            long.TryParse(size, out this.FileSize);

            this.FileType = type;

            decodedAnsi = System.Web.HttpUtility.UrlDecode(ravName, System.Text.Encoding.Default);
            decodedUtf8 = System.Web.HttpUtility.UrlDecode(ravName, System.Text.Encoding.UTF8);

            // A null rav name becomes an empty string, so FileRelativePath then starts with a
            // backslash.
            if (decodedAnsi == null && decodedUtf8 == null)
                this.RavName = "";
            else
                if (decodedAnsi.Length == decodedUtf8.Length)
                    this.RavName = decodedAnsi;
                else
                    this.RavName = decodedUtf8;

            // Cleaning runs after decoding, so percent-escaped forms of these characters are
            // removed as well, and a name of dots only, such as "..", is emptied so the relative
            // path stays inside the target folder.
            this.FileTargetName = DeleteSpecialChars(this.FileTargetName);
            this.RavName = DeleteSpecialChars(this.RavName);
            this.CartOperation = cartOperation.AddFile;
            // A leading '-' on the source asks for the file to be removed from the cart instead of
            // added; the dash itself is stripped.
            if (FileSource.StartsWith("-"))
            {
                FileSource = FileSource.Substring(1);
                this.CartOperation = cartOperation.RemoveFile;
            }
            // Example: rav name "A" and target "b.mp3" give "A\b.mp3", which LocalFileInfo and
            // RssItem later join to the target folder.
            this.FileRelativePath = this.RavName + @"\" + this.FileTargetName;
        }

        private string DeleteSpecialChars(string Str)
        {
            StringBuilder sb = new StringBuilder(Str);
            string[] SpecialChars = { @"""", @"\", @"/", @":", @"?", @"<", @">", @"|", @"*" };

            for (int i = 0; i < SpecialChars.Length; i++)
            {
                sb.Replace(SpecialChars[i], null);
            }
            if (sb.ToString().Trim('.', ' ') == "")
                return "";
            return sb.ToString();
        }
    }
}
