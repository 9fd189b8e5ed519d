using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WMPLib;
using Xunit;

namespace ZalveNia.Tests
{
    public class CdTests : IDisposable
    {
        /// <summary>
        /// Parts of each download wait here before the burn, under the rav name; a finished burn is
        /// expected to remove the folder.
        /// </summary>
        private static readonly string TempFolder = Path.Combine(Path.GetTempPath(), "BriteRia");
        private readonly string Disc = Path.Combine(Temp.NewFolder(), "disc");

        public CdTests()
        {
            // The device list is static, so it is emptied before and after each test.
            DeviceManager.Devices.Clear();
            Environment.SetEnvironmentVariable("ZALVENIA_CD_DISC", Disc);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ZALVENIA_CD_DISC", null);
            DeviceManager.Devices.Clear();
        }

        /// <summary>
        /// An mp3 of 128 kbit/s frames with an ID3v2 tag written by TagLib.
        /// </summary>
        internal static byte[] Mp3(int Frames, string Title, string Album = "Series", params string[] Genres)
        {
            string FilePath = Path.Combine(Temp.NewFolder(), "lesson.mp3");
            // Only the first four bytes of each 417-byte frame are set; 7000 frames make 2,919,000
            // bytes, 100 frames 41,700.
            byte[] Frame = new byte[417];
            new byte[] { 0xFF, 0xFB, 0x90, 0x64 }.CopyTo(Frame, 0);
            using (FileStream Stream = File.Create(FilePath))
            {
                for (int i = 0; i < Frames; i++)
                    Stream.Write(Frame, 0, Frame.Length);
            }
            TagLib.File Tagged = TagLib.File.Create(FilePath);
            Tagged.Tag.Performers = new[] { "Rav A" };
            Tagged.Tag.Album = Album;
            Tagged.Tag.Title = Title;
            Tagged.Tag.Genres = Genres;
            Tagged.Save();
            return File.ReadAllBytes(FilePath);
        }

        private static Main StartWithCdChosen(FileServer Server, params string[] Names)
        {
            // Each name becomes a khlp link with rav name Rav; with the CDROM device chosen, the
            // downloads are started and the method waits for the CD list to hold one item per
            // name.
            Main MainWindow = Ui.StartMain(Temp.NewFolder(), new[] { "lang=ENGLISH" }.Concat(Names.Select(n =>
                "khlp:source=" + Server.Address + n + "&target=" + n + "&ravname=Rav&type=mp3")).ToArray());
            Ui.Run(() => Ui.Get<ListBox>(MainWindow, "c_Devices").SelectedItem = DeviceManager.Devices["CDROM"]);
            for (int Row = 0; Row < Names.Length; Row++)
                Ui.ClickCartButton(MainWindow, Row, 4);
            Ui.WaitFor(() => Ui.Get<ListView>(MainWindow, "c_CdItems").Items.Count == Names.Length);
            return MainWindow;
        }

        private static string[] CdItemNames(Main MainWindow)
        {
            return Ui.Run(() => Ui.Get<ListView>(MainWindow, "c_CdItems").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
        }

        [Fact]
        public void FinishedDownloadsAreSlicedIntoPartsAndListedSortably()
        {
            Directory.CreateDirectory(Disc);
            using (FileServer Server = new FileServer())
            {
                // 7000 frames (2,919,000 bytes) exceed the 60 * 40960 = 2,457,600 audio bytes a
                // part holds in the slicing test, so b.mp3 gives two parts.
                Server.Add("b.mp3", Mp3(7000, "Second"));
                Server.Add("a.mp3", Mp3(100, "First"));
                Main MainWindow = StartWithCdChosen(Server, "b.mp3", "a.mp3");

                string Parts = Path.Combine(TempFolder, "Rav", UsbDiskTests.Stamp() + "_b.mp3");
                Assert.Equal(new[] { "Part001.mp3", "Part002.mp3" }, Directory.GetFiles(Parts).Select(Path.GetFileName).OrderBy(n => n));
                // A part's album tag joins the source's performer, album and title.
                Assert.Equal("Rav A, Series, Second", TagLib.File.Create(Path.Combine(Parts, "Part001.mp3")).Tag.Album);

                // A click on column 0 sorts by name ascending; a second click on it reverses the
                // order.
                Ui.Run(() => Ui.Call(MainWindow, "c_CdItems_ColumnClick", null, new ColumnClickEventArgs(0)));
                Assert.Equal(new[] { UsbDiskTests.Stamp() + "_a.mp3", UsbDiskTests.Stamp() + "_b.mp3" }, CdItemNames(MainWindow));
                Ui.Run(() => Ui.Call(MainWindow, "c_CdItems_ColumnClick", null, new ColumnClickEventArgs(0)));
                Assert.Equal(new[] { UsbDiskTests.Stamp() + "_b.mp3", UsbDiskTests.Stamp() + "_a.mp3" }, CdItemNames(MainWindow));
                Ui.Close(MainWindow);
            }
        }

        [Fact]
        public void BurnWritesEveryPartOnTheDiscAndEmptiesTheTempFolder()
        {
            Directory.CreateDirectory(Disc);
            using (FileServer Server = new FileServer())
            {
                Server.Add("a.mp3", Mp3(7000, "First"));
                Main MainWindow = StartWithCdChosen(Server, "a.mp3");
                Ui.Post(() => Ui.Get<ToolStripMenuItem>(MainWindow, "m_BurnCd").PerformClick());
                BurnForm Burning = Ui.OpenForm<BurnForm>();
                Ui.WaitFor(() => Ui.Get<Label>(Burning, "c_Status").Text != "");
                Assert.True(Globals.InBurnForm);
                Ui.WaitFor(() => !Application.OpenForms.OfType<BurnForm>().Any());

                string Parts = Path.Combine(Disc, UsbDiskTests.Stamp() + "_a.mp3");
                Assert.Equal(new[] { "Part001.mp3", "Part002.mp3" }, Directory.GetFiles(Parts).Select(Path.GetFileName).OrderBy(n => n));
                Assert.False(Directory.Exists(TempFolder));
                Assert.False(Globals.InBurnForm);
                Ui.Close(MainWindow);
            }
        }

        /// <summary>
        /// A drive whose burn starts late, as a real one does: it still reads as ready on the first
        /// poll, burns on the second and is done on the third.
        /// </summary>
        private class LateStartingDrive : IWMPCdrom, IWMPCdromBurn
        {
            private int Polls;
            public int ProgressAtEject = -1;
            public string driveSpecifier { get { return "D:"; } }
            public WMPBurnFormat burnFormat { get; set; }
            public IWMPPlaylist burnPlaylist { get; set; }
            public bool isAvailable(string bstrItem) { return true; }
            public string getItemInfo(string bstrItem) { return "0"; }
            public void refreshStatus() { }
            public void startBurn() { }
            /// <summary>
            /// Each read of burnState is one poll: reads 1, 2 and 3 give Ready, Burning, Ready,
            /// while burnProgress only looks at the count: 0, 50, then 100.
            /// </summary>
            public WMPBurnState burnState { get { return ++Polls == 2 ? WMPBurnState.wmpbsBurning : WMPBurnState.wmpbsReady; } }
            public int burnProgress { get { return Polls >= 3 ? 100 : Polls == 2 ? 50 : 0; } }
            public void eject() { ProgressAtEject = burnProgress; }
        }

        [Fact]
        public void BurnMonitorEjectsOnlyOnceTheBurnIsDone()
        {
            Directory.CreateDirectory(Disc);
            Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH");
            DeviceInstanceHandlerCd Cd = (DeviceInstanceHandlerCd)DeviceManager.Devices["CDROM"];
            LateStartingDrive Drive = new LateStartingDrive();
            BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            // Both private drive fields get the scripted drive, which plays drive and burner at
            // once.
            typeof(DeviceInstanceHandlerCd).GetField("CD", Private).SetValue(Cd, Drive);
            typeof(DeviceInstanceHandlerCd).GetField("CD_Writer", Private).SetValue(Cd, Drive);
            BurnForm Burning = Ui.Run(() => new BurnForm(Cd));
            // Reading Handle creates the form's window handle, which Invoke from another thread
            // needs.
            Ui.Run(() => Burning.Handle);
            typeof(DeviceInstanceHandlerCd).GetField("CallingForm", Private).SetValue(null, Burning);
            Cd.MyUpdateProgressBarDel = Burning.UpdateProgressBar;
            Cd.MyHideProgressBar = Burning.HideProgressBar;
            Cd.MySetStatusDel = Burning.SetStatus;
            Cd.MyTerminateDel = Burning.Terminate;

            // Called directly, so the assert sees the drive as the monitor left it: 100 means
            // eject came after the third poll, 0 that it came at the first Ready, before any burn.
            Cd.ProgressMonitor();

            Assert.Equal(100, Drive.ProgressAtEject);
            Ui.Close(MainWindow);
        }

        [Fact]
        public void WithoutADiscNothingIsBurned()
        {
            using (FileServer Server = new FileServer())
            {
                Server.Add("a.mp3", Mp3(100, "First"));
                Main MainWindow = StartWithCdChosen(Server, "a.mp3");
                Ui.Post(() => Ui.Get<ToolStripMenuItem>(MainWindow, "m_BurnCd").PerformClick());
                BurnForm Burning = Ui.OpenForm<BurnForm>();
                // The not-ready message, with the caption "Error".
                Form Message = null;
                // The message box is found among the open forms by its type's name and closed
                // through Invoke on its own thread.
                Ui.WaitFor(() => (Message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null);
                Assert.Equal("Error", Ui.Run(() => Message.Text));
                Message.Invoke(new Action(Message.Close));
                Ui.Run(() => Burning.Close());
                Assert.False(Directory.Exists(Disc));
                Assert.True(Directory.Exists(TempFolder));
                Ui.Close(MainWindow);
            }
        }

        [Fact]
        public void SliceCopiesTheHeadAndTrailerIntoEveryPart()
        {
            Directory.CreateDirectory(Disc);
            Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH");
            DeviceInstanceHandlerCd Cd = (DeviceInstanceHandlerCd)DeviceManager.Devices["CDROM"];
            // An ID3v2 tag of over 16 KB: its size bytes 6 to 9, 7 bits each, give
            // 16384 + 2 * 128 + 10, and its header is 10 bytes more. Without a tag there is no head.
            byte[] Tagged = new byte[16660 + 60 * 40960 + 5000];
            // Seeded random bytes keep the content the same each run; the ID3 header then
            // overwrites the first ten.
            new Random(1).NextBytes(Tagged);
            new byte[] { (byte)'I', (byte)'D', (byte)'3', 3, 0, 0, 0, 1, 2, 10 }.CopyTo(Tagged, 0);
            FileDetails fd = new FileDetails("http://x.example/a.mp3", "a.mp3", "Rav", "", "mp3");
            fd.FileSourceLocalPath = Path.Combine(Temp.NewFolder(), "a.mp3");
            // Runs twice: once with the 16,660-byte tag as head, once with the tag cut off, where
            // the head is empty.
            foreach (byte[] Source in new[] { Tagged, Tagged.Skip(16660).ToArray() })
            {
                int HeadLength = Source == Tagged ? 16660 : 0;
                File.WriteAllBytes(fd.FileSourceLocalPath, Source);
                fd.SlicedTargetFolderPath = Path.Combine(Temp.NewFolder(), "parts");

                Assert.True(Cd.Slice(fd, false));

                byte[] Head = Source.Take(HeadLength).ToArray();
                byte[] Trailer = Source.Skip(Source.Length - 128).ToArray();
                byte[] First = File.ReadAllBytes(Path.Combine(fd.SlicedTargetFolderPath, "Part001.mp3"));
                byte[] Second = File.ReadAllBytes(Path.Combine(fd.SlicedTargetFolderPath, "Part002.mp3"));
                // Part001 is head, the next 2,457,600 bytes and the file's last 128: 2,474,388
                // bytes with the tag, 2,457,728 without; Part002 takes the 5000 bytes left, which
                // already end with those 128, so they appear twice.
                Assert.Equal(Head.Concat(Source.Skip(HeadLength).Take(60 * 40960)).Concat(Trailer), First);
                // The next part goes on where the part before it ended.
                Assert.Equal(Head.Concat(Source.Skip(HeadLength + 60 * 40960)).Concat(Trailer), Second);
                Assert.Equal(Source.Length, fd.FileVerifiedSize);
                Assert.False(File.Exists(Path.Combine(fd.SlicedTargetFolderPath, "Part003.mp3")));
            }

            fd.FileSourceLocalPath += ".missing";
            Assert.False(Cd.Slice(fd, false));
            Ui.Close(MainWindow);
        }
    }
}
