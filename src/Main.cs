/*
 * The main window: the cart of downloads with their progress, the RSS manager and user-details
 * dialogs, the attached devices with the files on the chosen one, and the items prepared for a CD.
 * Start arguments are the site's download links and feed addresses. A finished download is logged
 * on the site's service and copied to the chosen device.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ZalveNia
{
    public partial class Main : Form
    {
        /// <summary>
        /// Delegate types for calls handed to the window's thread with BeginInvoke. DownloadFile
        /// posts progress through MySetBarPosition, and SetStatus wraps ShowStatus in a
        /// NotifyStatusDelegate.
        /// </summary>
        public delegate void AddListItemDelegate(FileDetails fd);
        public delegate void NotifyStatusDelegate(FileDetails fd);
        public delegate void UpdateCdItemsDelegate();
        public delegate void SetBarPositionDelegate(int position, FileDetails fd);

        /// <summary>
        /// Root for downloads. DownloadFile appends a backslash and the item's relative path to it.
        /// </summary>
        public string TargetFolder = Globals.DefaultTargetPath;
        public RssManagerForm rssManagerForm;
        public RssManager WelririoRssManager;
        public UI_Languages UI_Lang;
        /// <summary>
        /// Filled by LoadTranslation in the constructor, keyed by the English text, and read by
        /// GetString and SetMenuText.
        /// </summary>
        public Dictionary<string, string> HebrewTranslation = new Dictionary<string, string>();
        public AddListItemDelegate AddListItemDel;
        public NotifyStatusDelegate NotifyStatusDel;
        public UpdateCdItemsDelegate UpdateCdItemsDel;
        public SetBarPositionDelegate MySetBarPosition;
        /// <summary>
        /// Where the subscribed channels are kept between runs.
        /// </summary>
        public string RssChannelsFile = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZalveNia"), "RssChannels.dat");
        /// <summary>
        /// Where the rows of the cart are kept between runs.
        /// </summary>
        public string CartFile = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZalveNia"), "Cart.dat");

        /// <summary>
        /// Kept until Main_Load, which handles these arguments only after the saved channels and
        /// cart are loaded.
        /// </summary>
        private string[] StartArguments;
        /// <summary>
        /// Written on the window's thread when the list selection changes, and read by download
        /// threads. DownloadFile reads it once into a local, so a later change of selection does
        /// not switch the device partway through a copy.
        /// </summary>
        private DeviceInstanceHandler SelectedDevice;
        private ListViewColumnSorter CdItemsSorter = new ListViewColumnSorter();

        public Main(string[] args)
        {
            StartArguments = args;
            foreach (string Argument in args)
            {
                // Every lang= argument is read here and the last one wins. For example,
                // "lang=yiddish" sets Globals.Language to "YIDDISH", which also selects the Hebrew
                // interface.
                if (Argument.StartsWith("lang=", StringComparison.OrdinalIgnoreCase))
                    Globals.Language = Argument.Substring(5).ToUpper();
            }
            UI_Lang = (Globals.Language == "HEBREW" || Globals.Language == "YIDDISH") ? UI_Languages.Hebrew : UI_Languages.English;
            // The file is read for either language and must exist, since File.ReadAllLines throws
            // when it is missing.
            LoadTranslation(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HebrewTranslation.txt"));

            // The controls exist only after InitializeComponent, so translating their texts must
            // follow it.
            InitializeComponent();
            AddListItemDel = new AddListItemDelegate(AddListItem);
            NotifyStatusDel = new NotifyStatusDelegate(NotifyStatus);
            UpdateCdItemsDel = new UpdateCdItemsDelegate(UpdateCdItems);
            MySetBarPosition = new SetBarPositionDelegate(SetBarPosition);
            c_CdItems.ListViewItemSorter = CdItemsSorter;
            c_NotifyIcon.Icon = SystemIcons.Application;

            // GetString and SetMenuText keep any text that has no entry, so untranslated texts
            // stay in English.
            if (UI_Lang == UI_Languages.Hebrew)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
                Text = GetString(Text);
                SetMenuText(c_MenuBar.Items, HebrewTranslation);
                foreach (DataGridViewColumn Column in c_Cart.Columns)
                {
                    Column.HeaderText = GetString(Column.HeaderText);
                    // A button column's caption (Text) is separate from its header, so both are
                    // translated.
                    DataGridViewButtonColumn ButtonColumn = Column as DataGridViewButtonColumn;
                    if (ButtonColumn != null)
                        ButtonColumn.Text = GetString(ButtonColumn.Text);
                }
                foreach (ColumnHeader Header in c_CdItems.Columns)
                    Header.Text = GetString(Header.Text);
                c_DeleteDeviceFile.Text = GetString(c_DeleteDeviceFile.Text);
            }
        }

        /// <summary>
        /// Each line of the file holds an English text, a tab and its Hebrew text.
        /// </summary>
        private void LoadTranslation(string FilePath)
        {
            // A line without exactly one tab is skipped. If the same English text appears twice,
            // the later line wins.
            foreach (string Line in File.ReadAllLines(FilePath, Encoding.UTF8))
            {
                string[] Parts = Line.Split('\t');
                if (Parts.Length == 2)
                    HebrewTranslation[Parts[0]] = Parts[1];
            }
        }

        /// <summary>
        /// Returns str unchanged in the English interface, for null, or when the dictionary has no
        /// entry.
        /// </summary>
        public string GetString(string str)
        {
            string Translated;
            if (UI_Lang == UI_Languages.Hebrew && str != null && HebrewTranslation.TryGetValue(str, out Translated))
                return Translated;
            return str;
        }

        /// <summary>
        /// Recurses into drop-down items, so submenus at any depth are translated. Items whose text
        /// has no entry keep it.
        /// </summary>
        public void SetMenuText(ToolStripItemCollection Items, Dictionary<string, string> Translation)
        {
            foreach (ToolStripItem Item in Items)
            {
                string Translated;
                if (Item.Text != null && Translation.TryGetValue(Item.Text, out Translated))
                    Item.Text = Translated;
                ToolStripDropDownItem DropDownItem = Item as ToolStripDropDownItem;
                if (DropDownItem != null)
                    SetMenuText(DropDownItem.DropDownItems, Translation);
            }
        }

        /// <summary>
        /// Blocks the calling thread until the whole text has arrived. When called from
        /// HandleStartArgument, the window's thread waits.
        /// </summary>
        public string GetStringFromURI(Uri Address)
        {
            using (WebClient Client = new WebClient())
            {
                Client.Encoding = Encoding.UTF8;
                return Client.DownloadString(Address);
            }
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // The channels must be loaded first, because feed arguments add to WelririoRssManager.
            // The cart must be loaded before the arguments so that a link already in the cart is
            // not added again, and a remove request can find its saved row.
            WelririoRssManager = RssManager.Load(RssChannelsFile);
            LoadCart();
            foreach (string Argument in StartArguments)
                HandleStartArgument(Argument);
            LookForDevices();
            c_DeviceTimer.Start();
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer stops before anything is saved, so no device refresh runs while closing.
            // The RSS form finishes before the channels are written.
            c_DeviceTimer.Stop();
            if (rssManagerForm != null)
                rssManagerForm.FinishUp();
            WelririoRssManager.Save(RssChannelsFile);
            SaveCart();
        }

        /// <summary>
        /// An argument with "source=" is a download link whose parameters follow a '?' or the
        /// khlp: scheme; any other argument but the language is a feed address.
        /// </summary>
        public void HandleStartArgument(string Argument)
        {
            // Already handled by the constructor.
            if (Argument.StartsWith("lang=", StringComparison.OrdinalIgnoreCase))
                return;
            try
            {
                int SourcePos = Argument.IndexOf("source=", StringComparison.OrdinalIgnoreCase);
                if (SourcePos >= 0)
                {
                    int ParamsPos = Argument.IndexOf('?');
                    string UrlParams;
                    if (ParamsPos >= 0 && ParamsPos < SourcePos)
                        UrlParams = Argument.Substring(ParamsPos + 1);
                    else if (Argument.StartsWith("khlp:", StringComparison.OrdinalIgnoreCase))
                        UrlParams = Argument.Substring(5).TrimStart('/');
                    else
                        UrlParams = Argument;
                    AddListItem(new FileDetails(UrlParams));
                }
                else
                {
                    // The feed is fetched on the window's thread. Any failure, such as a bad
                    // address, the network or malformed XML, is caught below and logged, so the
                    // remaining arguments are still handled.
                    Uri FeedAddress = new Uri(Argument.Replace("khlp://", "http://"));
                    WelririoRssManager.AddNewChannel(GetStringFromURI(FeedAddress), FeedAddress.AbsoluteUri);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLogLine("Start argument " + Argument, ex);
            }
        }

        #region Cart

        /// <summary>
        /// Queues again the rows saved when the window last closed; no file means an empty cart.
        /// </summary>
        private void LoadCart()
        {
            // Each saved row goes through AddListItem, so duplicates are skipped again and
            // AutoStart items start downloading on load.
            if (!File.Exists(CartFile))
                return;
            using (FileStream Stream = File.OpenRead(CartFile))
            {
                foreach (FileDetails.FileDetailsSaveInfo fdi in (List<FileDetails.FileDetailsSaveInfo>)new BinaryFormatter().Deserialize(Stream))
                    AddListItem(new FileDetails(fdi));
            }
        }

        private void SaveCart()
        {
            // Every row is saved, including ones still downloading. The folder under application
            // data is created because it may not exist on the first run.
            List<FileDetails.FileDetailsSaveInfo> Items = new List<FileDetails.FileDetailsSaveInfo>();
            foreach (DataGridViewRow Row in c_Cart.Rows)
                Items.Add(new FileDetails.FileDetailsSaveInfo((FileDetails)Row.Tag));
            Directory.CreateDirectory(Path.GetDirectoryName(CartFile));
            using (FileStream Stream = File.Create(CartFile))
            {
                new BinaryFormatter().Serialize(Stream, Items);
            }
        }

        /// <summary>
        /// Linear search by exact, case-sensitive source string. Returns null when no row matches.
        /// </summary>
        private FileDetails FindCartItem(string FileSource)
        {
            foreach (DataGridViewRow Row in c_Cart.Rows)
            {
                FileDetails fd = (FileDetails)Row.Tag;
                if (fd.FileSource == FileSource)
                    return fd;
            }
            return null;
        }

        /// <summary>
        /// Adds a row for the file, or removes the row of the same source for a remove request. A
        /// file already in the cart is not added twice.
        /// </summary>
        public void AddListItem(FileDetails fd)
        {
            // Changes the grid, so callers on other threads must marshal the call, for example
            // with AddListItemDel and BeginInvoke.
            FileDetails Existing = FindCartItem(fd.FileSource);
            if (fd.CartOperation == cartOperation.RemoveFile)
            {
                if (Existing != null)
                    RemoveCartItem(Existing);
                return;
            }
            if (Existing != null)
                return;

            // Rows.Add() returns the new row's index. The row's cells are stored on fd so later
            // status and progress updates reach them directly.
            DataGridViewRow Row = c_Cart.Rows[c_Cart.Rows.Add()];
            Row.Tag = fd;
            Row.Cells[c_NameColumn.Index].Value = fd.FileTargetName;
            Row.Cells[c_RavColumn.Index].Value = fd.RavName;
            fd.GridRow = Row;
            fd.ProgressCell = Row.Cells[c_ProgressColumn.Index];
            fd.DownloadCell = Row.Cells[c_DownloadColumn.Index];
            fd.DeleteCell = Row.Cells[c_DeleteColumn.Index];
            // Queued makes ShowStatus show 0%.
            SetStatus(fd, DownloadStatus.Queued);
            if (fd.NotifyOnSysTray)
                c_NotifyIcon.ShowBalloonTip(3000, GetString("Added to the cart"), fd.FileTargetName, ToolTipIcon.Info);
            if (fd.AutoStart)
                StartDownload(fd);
        }

        /// <summary>
        /// A running download is not aborted. Its status becomes Delete, and DownloadFile stops at
        /// its next read before writing that block. The row is removed at once.
        /// </summary>
        private void RemoveCartItem(FileDetails fd)
        {
            if (fd.DownloadThread != null && fd.DownloadThread.IsAlive)
                fd.Status = DownloadStatus.Delete;
            c_Cart.Rows.Remove(fd.GridRow);
        }

        private void c_Cart_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row come with RowIndex -1.
            if (e.RowIndex < 0)
                return;
            FileDetails fd = (FileDetails)c_Cart.Rows[e.RowIndex].Tag;
            if (e.ColumnIndex == c_DownloadColumn.Index)
                StartDownload(fd);
            else if (e.ColumnIndex == c_DeleteColumn.Index)
                RemoveCartItem(fd);
        }

        public void StartDownload(FileDetails fd)
        {
            // A click while the item's thread is alive is ignored. A finished or failed item gets
            // a new thread and downloads again.
            if (fd.DownloadThread != null && fd.DownloadThread.IsAlive)
                return;
            fd.DownloadThread = new Thread(() => DownloadFile(fd));
            // As a background thread, it does not keep the process alive after the window closes.
            fd.DownloadThread.IsBackground = true;
            fd.DownloadThread.Start();
        }

        /// <summary>
        /// Runs on the item's own thread. The file keeps the server's modification time, which is
        /// the time stamp its copies on devices are named by.
        /// </summary>
        private void DownloadFile(FileDetails fd)
        {
            // Example: TargetFolder "C:\Lessons" and relative path "Rav\a.mp3" give
            // "C:\Lessons\Rav\a.mp3". The part before the last backslash, "C:\Lessons\Rav", is the
            // folder created below.
            string TargetPath = TargetFolder + "\\" + fd.FileRelativePath;
            try
            {
                SetStatus(fd, DownloadStatus.Downloading);
                HttpWebRequest Request = (HttpWebRequest)WebRequest.Create(fd.FileSource);
                using (HttpWebResponse Response = (HttpWebResponse)Request.GetResponse())
                {
                    // ContentLength is -1 when the server does not send it. SetBarPosition then
                    // leaves the percentage unchanged.
                    fd.SourceSize = Response.ContentLength;
                    Directory.CreateDirectory(TargetPath.Substring(0, TargetPath.LastIndexOf('\\')));
                    using (Stream Source = Response.GetResponseStream())
                    using (FileStream Target = File.Create(TargetPath))
                    {
                        byte[] Buffer = new byte[65536];
                        int Read;
                        while ((Read = Source.Read(Buffer, 0, Buffer.Length)) > 0)
                        {
                            // Checked after each read, so a removal stops the download within one
                            // 64 KB block.
                            if (fd.Status == DownloadStatus.Delete)
                                return;
                            Target.Write(Buffer, 0, Read);
                            // Posted rather than invoked, so the download never waits for the
                            // window's thread.
                            BeginInvoke(MySetBarPosition, new object[] { (int)Target.Position, fd });
                        }
                    }
                    // Set after the target stream is closed, so the final writes do not replace
                    // the time.
                    File.SetLastWriteTime(TargetPath, Response.LastModified);
                }
                fd.FileSourceLocalPath = TargetPath;
                SetStatus(fd, DownloadStatus.Finished);
                // A failure to log is caught inside SaveDownloadLog, so the download still counts
                // as finished.
                SaveDownloadLog(fd);

                DeviceInstanceHandler Device = SelectedDevice;
                // DoCopy records whether a copy was attempted. With no selected device the item
                // stays Finished.
                fd.DoCopy = Device != null;
                if (fd.DoCopy)
                    CopyToDevice(fd, Device);
            }
            catch (Exception ex)
            {
                // Any failure, including a failed copy to the device, leaves the item in Error
                // with this message as its tooltip.
                fd.ErrorMsg = ex.Message;
                Logger.WriteLogLine("Download " + fd.FileSource, ex);
                SetStatus(fd, DownloadStatus.Error);
            }
        }

        /// <summary>
        /// A lesson whose time stamp is already on the device is not copied again.
        /// </summary>
        private void CopyToDevice(FileDetails fd, DeviceInstanceHandler Device)
        {
            Device.PrepareTargetFile(fd);
            // The device's files are read again before the check, so files copied since the last
            // read are counted.
            Device.GetFilesOnDevice();
            if (!Device.FilesOnDevice.ContainsKey(fd.FileTimeStampString))
            {
                SetStatus(fd, DownloadStatus.Copying);
                if (!Device.CopyFileToTarget(fd))
                    throw new IOException(GetString("Copying to the device failed"));
            }
            // Finished is set again whether the file was copied or already present.
            SetStatus(fd, DownloadStatus.Finished);
            // Runs on the download thread, so the tree is rebuilt through BeginInvoke, and only if
            // this device is still the selected one.
            if (Device == SelectedDevice)
                BeginInvoke(new MethodInvoker(RefreshDeviceFiles));
        }

        private void SaveDownloadLog(FileDetails fd)
        {
            try
            {
                // A web service call made on the download thread.
                new WelririoSrv.WelririoSrv().SaveDownloadLog(fd.FileSource, fd.FileTargetName, fd.FileType, typeof(Main).Assembly.GetName().Name,
                    Globals.UserName, Globals.UserPhone, Globals.UserEmail);
            }
            catch (Exception ex)
            {
                Logger.WriteLogLine("Save download log", ex);
            }
        }

        private void SetStatus(FileDetails fd, DownloadStatus Status)
        {
            // The status is stored on whatever thread calls, and only the display is marshalled to
            // the window's thread.
            fd.Status = Status;
            if (InvokeRequired)
                BeginInvoke(new NotifyStatusDelegate(ShowStatus), fd);
            else
                ShowStatus(fd);
        }

        private void ShowStatus(FileDetails fd)
        {
            DataGridViewCell StatusCell = fd.GridRow.Cells[c_StatusColumn.Index];
            StatusCell.Value = Utils.GetStatusDescription(fd.Status);
            // The tooltip shows the error message only in Error and is cleared otherwise.
            StatusCell.ToolTipText = fd.Status == DownloadStatus.Error ? fd.ErrorMsg : "";
            // Only Finished and Queued set the percentage. Other statuses keep the last value set
            // by SetBarPosition.
            if (fd.Status == DownloadStatus.Finished)
                fd.ProgressCell.Value = "100%";
            else if (fd.Status == DownloadStatus.Queued)
                fd.ProgressCell.Value = "0%";
        }

        /// <summary>
        /// Position is in bytes: of the download while downloading, else of the file being sliced
        /// or copied.
        /// </summary>
        private void SetBarPosition(int position, FileDetails fd)
        {
            fd.CurrPosition = position;
            // Example: SourceSize 1,000,000 at position 655,360 gives 65,536,000 / 1,000,000 = 65,
            // shown as "65%". The 100L keeps the product in long arithmetic, past int's range from
            // about 21 MB. Math.Min caps the value when more bytes arrive than the size, and a
            // size of 0 or -1 leaves the cell unchanged.
            long Size = fd.Status == DownloadStatus.Downloading ? fd.SourceSize : fd.FileVerifiedSize;
            if (fd.ProgressCell != null && Size > 0)
                fd.ProgressCell.Value = Math.Min(100, position * 100L / Size) + "%";
        }

        private void NotifyStatus(FileDetails fd)
        {
            // Forwards only while the RSS manager window is open.
            if (rssManagerForm != null)
                rssManagerForm.StateChangeNotification(fd);
        }

        #endregion

        #region Devices

        private void c_DeviceTimer_Tick(object sender, EventArgs e)
        {
            LookForDevices();
        }

        public void LookForDevices()
        {
            DeviceManager.LookForDevices();
            List<DeviceInstanceHandler> Devices = new List<DeviceInstanceHandler>(DeviceManager.Devices.Values);
            // Devices are compared by reference and in order. The list is rebuilt only on a
            // change, so ticks that find the same devices keep the selection and the file tree.
            bool Changed = Devices.Count != c_Devices.Items.Count;
            for (int i = 0; !Changed && i < Devices.Count; i++)
                Changed = Devices[i] != c_Devices.Items[i];
            if (!Changed)
                return;

            object Selected = c_Devices.SelectedItem;
            c_Devices.BeginUpdate();
            c_Devices.Items.Clear();
            foreach (DeviceInstanceHandler Device in Devices)
                c_Devices.Items.Add(Device);
            c_Devices.EndUpdate();
            // Setting SelectedItem raises SelectedIndexChanged. Otherwise the handler is called
            // directly, so SelectedDevice and the tree follow the cleared selection.
            if (Selected != null && c_Devices.Items.Contains(Selected))
                c_Devices.SelectedItem = Selected;
            else
                c_Devices_SelectedIndexChanged(c_Devices, EventArgs.Empty);
        }

        private void c_Devices_Format(object sender, ListControlConvertEventArgs e)
        {
            e.Value = ((DeviceInstanceHandler)e.ListItem).DeviceLabelText;
        }

        private void c_Devices_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedDevice = c_Devices.SelectedItem as DeviceInstanceHandler;
            // Deleting is offered only for devices that report support for it.
            c_DeleteDeviceFile.Enabled = SelectedDevice != null && SelectedDevice.DeviceSupportsDeleting;
            RefreshDeviceFiles();
        }

        private void RefreshDeviceFiles()
        {
            // The tree is rebuilt from scratch on every call, and left empty when no device is
            // selected.
            c_DeviceFiles.Nodes.Clear();
            if (SelectedDevice == null)
                return;
            TreeNode Root = new TreeNode(SelectedDevice.DeviceFullName);
            Dictionary<int, TreeNode> NodesDictionary = new Dictionary<int, TreeNode>();
            SelectedDevice.FillTreeNodesWithDeviceFiles(Root, ref NodesDictionary);
            c_DeviceFiles.Nodes.Add(Root);
            Root.ExpandAll();
        }

        private void c_DeleteDeviceFile_Click(object sender, EventArgs e)
        {
            TreeNode Node = c_DeviceFiles.SelectedNode;
            // Only nodes tagged with a DeleteItemInfo can be deleted.
            if (SelectedDevice == null || Node == null || !(Node.Tag is DeleteItemInfo))
                return;
            // The node is removed only when the device reports that the delete succeeded.
            if (SelectedDevice.DeleteFile((DeleteItemInfo)Node.Tag))
                Node.Remove();
        }

        private void UpdateCdItems()
        {
            c_CdItems.Items.Clear();
            foreach (FileDetails fd in DeviceManager.CD_Items)
                c_CdItems.Items.Add(new ListViewItem(new string[] { fd.FileTargetName, (fd.FileVerifiedSize / 1024).ToString("N0") + "KB" }));
        }

        private void c_CdItems_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking the current column while it is ascending reverses the order. Any other
            // click sorts ascending by the clicked column.
            if (e.Column == CdItemsSorter.SortColumn && CdItemsSorter.Order == SortOrder.Ascending)
                CdItemsSorter.Order = SortOrder.Descending;
            else
                CdItemsSorter.Order = SortOrder.Ascending;
            CdItemsSorter.SortColumn = e.Column;
            c_CdItems.Sort();
        }

        #endregion

        #region Menu

        private void m_RssManager_Click(object sender, EventArgs e)
        {
            if (rssManagerForm != null)
            {
                rssManagerForm.ForceShow();
                return;
            }
            rssManagerForm = new RssManagerForm();
            // Clearing the field on close makes the next click create a new window. Until then,
            // clicks only bring the existing one forward.
            rssManagerForm.FormClosed += delegate { rssManagerForm = null; };
            rssManagerForm.Show();
        }

        private void m_UserDetails_Click(object sender, EventArgs e)
        {
            using (GetUserDetails Dialog = new GetUserDetails())
                Dialog.ShowDialog(this);
        }

        private void m_BurnCd_Click(object sender, EventArgs e)
        {
            DeviceInstanceHandlerCd Cd = SelectedDevice as DeviceInstanceHandlerCd;
            // Burning needs a selected CD device and at least one prepared item. Otherwise the
            // click does nothing.
            if (Cd == null || DeviceManager.CD_Items.Count == 0)
                return;
            using (BurnForm Dialog = new BurnForm(Cd))
                Dialog.ShowDialog(this);
        }

        #endregion
    }
}
