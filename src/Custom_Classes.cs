/*
 * Plain data records: a per-file download log entry, an RSS channel holding its items in a
 * string-keyed map, and an RSS item whose on-disk path follows the current target folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;


namespace ZalveNia
{
    public class DownloadTimeInfo
    {
        public TimeSpan TotalDownloadTime; // The total time the downloader was open, 
                                           // this doesn't include time when it was closed
    }
    [Serializable]
    public class LocalFileInfo
    {
        public string FilePath;
        public string RavName;
        public string ShiurTitle;
        public long FileSize;
        public long CurrPosition;
        public string FileType;
        public DateTime DownloadDate;
        /// <summary>
        /// FilePath joins TargetFolder with the item's relative path. ShiurTitle is the text before
        /// the last underscore, so "Intro_2.mp3" gives "Intro"; failing that, the name after the
        /// first " - " without extension, so "A - Topic.mp3" gives "Topic"; otherwise it stays
        /// null.
        /// </summary>
        public LocalFileInfo(FileDetails fd)
        {
            this.FilePath = Program.MyMain.TargetFolder + @"\" + fd.FileRelativePath;
            this.RavName = fd.RavName;
            if (fd.FileTargetName.LastIndexOf('_') > 0)
                this.ShiurTitle = fd.FileTargetName.Substring(0, fd.FileTargetName.LastIndexOf('_'));
            else
                if (fd.FileTargetName.IndexOf(" - ") > 0)
                    this.ShiurTitle = Path.GetFileNameWithoutExtension(fd.FileTargetName.Substring(fd.FileTargetName.IndexOf(" - ") + 3));
            this.FileSize = fd.FileSize;
            this.CurrPosition = 0;
            this.FileType =fd.FileType;
            this.DownloadDate = DateTime.Now;
        }
    }
    [Serializable]
    public class RssChannel
    {
        public string Title;
        public string Description;
        public Uri ChannelUrl;
        public Uri ImageUrl;
        public Uri WebUrl;
        public DateTime DateCreated;
        public DateTime DateLastUpdate;
        public Dictionary<string, RssItem> RssItems;
        public string BasePath; // the basic download folder!!!

        /// <summary>
        /// Leaves titles, addresses and BasePath unset; only the dates and an empty item map are
        /// initialized.
        /// </summary>
        public RssChannel() 
        {
            InitCommon();
        }

        /// <summary>
        /// Each Uri constructor throws on a null or malformed string, so all three addresses must
        /// be valid; BasePath is fixed from the target folder at construction time.
        /// </summary>
        public RssChannel(string title, string description, string     channelUrl, string link,  string imageUrl)
        {
            
            Title = title;
            Description =     description;
            ChannelUrl = new     Uri(channelUrl);
            WebUrl = new Uri(link);
            ImageUrl = new Uri(imageUrl);
            InitCommon();

            BasePath = Program.MyMain.TargetFolder;
        }

        private void InitCommon()
        {
            DateCreated = DateTime.Now;
            DateLastUpdate = DateCreated;
            RssItems = new Dictionary<string, RssItem>();
        }
    }

    [Serializable]
    public class RssItem
    {
        public string Title;
        public string FileType;
        public Uri ItemUrl;
        public DateTime DateCreated; // this is the date posted!!
        public long FileSize;
        public string FileName; // this is the file name on the disk (could be changed in case of conflicts
        public string FileRelativePath;  // this is where the file will be written!
        public string FileSource;

        public DownloadStatus Status;

        public RssItem(string title, string itemUrl, string dateCreated, string fileSize, string fileType)
        {
            Title = title;
            ItemUrl = new Uri(itemUrl);
            // A size or date that does not parse leaves 0 or DateTime.MinValue.
            long.TryParse(fileSize, out FileSize);

            DateTime.TryParse(dateCreated, out DateCreated);
            FileType = fileType;

            this.FileName = Title + "." + FileType;
            this.Status   = DownloadStatus.NotStarted;            
        }

        public string FullPath
        {
            // Recomputed on every read, so it follows later changes to TargetFolder.
            get { return Program.MyMain.TargetFolder + @"\" + FileRelativePath; }
        }

    }
}
