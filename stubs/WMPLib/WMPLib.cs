/*
 * Stand-in for Windows Media Player's COM burner (WMPLib). The one drive is there while the
 * environment setting ZALVENIA_CD_DISC names a folder, which is the disc: it can be written while
 * that folder exists, its free space is 700 MB less what it holds, and a burn copies the
 * playlist's files onto it on a thread, each under the name of its own folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace WMPLib
{
    public enum WMPBurnFormat
    {
        wmpbfAudioCD = 0,
        wmpbfDataCD = 1
    }

    public enum WMPBurnState
    {
        wmpbsUnknown = 0,
        wmpbsBusy = 1,
        wmpbsReady = 2,
        wmpbsWaitingForDisc = 3,
        wmpbsRefreshStatusPending = 4,
        wmpbsPreparingToBurn = 5,
        wmpbsBurning = 6,
        wmpbsStopped = 7,
        wmpbsErasing = 8,
        wmpbsDownloading = 9
    }

    public interface IWMPMedia
    {
        string sourceURL { get; }
    }

    public interface IWMPPlaylist
    {
        void appendItem(IWMPMedia pIWMPMedia);
    }

    public interface IWMPCdrom
    {
        string driveSpecifier { get; }
        void eject();
    }

    public interface IWMPCdromBurn
    {
        bool isAvailable(string bstrItem);
        string getItemInfo(string bstrItem);
        WMPBurnFormat burnFormat { get; set; }
        IWMPPlaylist burnPlaylist { get; set; }
        void refreshStatus();
        WMPBurnState burnState { get; }
        int burnProgress { get; }
        void startBurn();
    }

    public interface IWMPCdromCollection
    {
        int count { get; }
        IWMPCdrom Item(int lIndex);
    }

    public class WindowsMediaPlayerClass
    {
        public IWMPCdromCollection cdromCollection
        {
            get { return new CdromCollection(); }
        }

        /// <summary>
        /// The name is ignored in this stub; Windows Media Player gives the new playlist that name.
        /// </summary>
        public IWMPPlaylist newPlaylist(string bstrName)
        {
            return new Playlist();
        }

        public IWMPMedia newMedia(string bstrURL)
        {
            return new Media(bstrURL);
        }
    }

    internal class Media : IWMPMedia
    {
        private string Url;

        public Media(string url)
        {
            Url = url;
        }

        public string sourceURL
        {
            get { return Url; }
        }
    }

    internal class Playlist : IWMPPlaylist
    {
        public List<IWMPMedia> Items = new List<IWMPMedia>();

        public void appendItem(IWMPMedia pIWMPMedia)
        {
            Items.Add(pIWMPMedia);
        }
    }

    internal class CdromCollection : IWMPCdromCollection
    {
        public int count
        {
            get { return string.IsNullOrEmpty(CdDrive.DiscFolder) ? 0 : 1; }
        }

        public IWMPCdrom Item(int lIndex)
        {
            if (lIndex != 0 || count == 0)
                throw new ArgumentOutOfRangeException("lIndex");
            return new CdDrive();
        }
    }

    /// <summary>
    /// Every drive object stands for the same drive, so the burn's state is shared.
    /// </summary>
    internal class CdDrive : IWMPCdrom, IWMPCdromBurn
    {
        private const long DiscSize = 700L * 1024 * 1024;
        private static object StateLock = new object();
        private static WMPBurnState State = WMPBurnState.wmpbsReady;
        private static int Progress;
        private static IWMPPlaylist Playlist;

        public static string DiscFolder
        {
            get { return Environment.GetEnvironmentVariable("ZALVENIA_CD_DISC"); }
        }

        public string driveSpecifier
        {
            // Always "D:" in this stub, wherever the disc folder lies; a real drive reports its
            // own drive letter.
            get { return "D:"; }
        }

        /// <summary>
        /// Only stored in this stub: nothing reads it, so a burn copies the files the same way for
        /// an audio or a data CD, unlike a real burner.
        /// </summary>
        public WMPBurnFormat burnFormat { get; set; }

        public IWMPPlaylist burnPlaylist
        {
            get { return Playlist; }
            set { Playlist = value; }
        }

        public bool isAvailable(string bstrItem)
        {
            return bstrItem == "write" && Directory.Exists(DiscFolder) && State != WMPBurnState.wmpbsBurning;
        }

        public string getItemInfo(string bstrItem)
        {
            if (bstrItem != "FreeSpace")
                return "";
            long Used = 0;
            if (Directory.Exists(DiscFolder))
            {
                foreach (string FilePath in Directory.GetFiles(DiscFolder, "*", SearchOption.AllDirectories))
                    Used += new FileInfo(FilePath).Length;
            }
            return (DiscSize - Used).ToString();
        }

        public void refreshStatus()
        {
            lock (StateLock)
            {
                if (State != WMPBurnState.wmpbsBurning)
                    State = Directory.Exists(DiscFolder) ? WMPBurnState.wmpbsReady : WMPBurnState.wmpbsWaitingForDisc;
            }
        }

        public WMPBurnState burnState
        {
            get { return State; }
        }

        public int burnProgress
        {
            get { return Progress; }
        }

        public void startBurn()
        {
            lock (StateLock)
            {
                State = WMPBurnState.wmpbsBurning;
                Progress = 0;
            }
            List<IWMPMedia> Items = new List<IWMPMedia>(((Playlist)Playlist).Items);
            string Disc = DiscFolder;
            Thread BurnThread = new Thread(() => Burn(Items, Disc));
            BurnThread.IsBackground = true;
            BurnThread.Start();
        }

        private static void Burn(List<IWMPMedia> Items, string Disc)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                string Source = Items[i].sourceURL;
                string Folder = Path.Combine(Disc, Path.GetFileName(Path.GetDirectoryName(Source)));
                Directory.CreateDirectory(Folder);
                File.Copy(Source, Path.Combine(Folder, Path.GetFileName(Source)), true);
                Progress = (i + 1) * 100 / Items.Count;
            }
            lock (StateLock)
            {
                Progress = 100;
                State = WMPBurnState.wmpbsReady;
            }
        }

        /// <summary>
        /// The burnt disc leaves the drive: the drive is idle again for the next one.
        /// </summary>
        public void eject()
        {
            // No tray opens in this stub: eject only resets the progress, and only while no burn
            // runs, whereas a real drive ejects its disc.
            lock (StateLock)
            {
                if (State != WMPBurnState.wmpbsBurning)
                    Progress = 0;
            }
        }
    }
}
