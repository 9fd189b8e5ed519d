using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalveNia.Tests
{
    public class CdTests : IDisposable
    {
        private static readonly string TempFolder = Path.Combine(Path.GetTempPath(), "BriteRia");
        private readonly string Disc = Path.Combine(Temp.NewFolder(), "disc");

        public CdTests()
        {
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
                Server.Add("b.mp3", Mp3(7000, "Second"));
                Server.Add("a.mp3", Mp3(100, "First"));
                Main MainWindow = StartWithCdChosen(Server, "b.mp3", "a.mp3");

                string Parts = Path.Combine(TempFolder, "Rav", UsbDiskTests.Stamp() + "_b.mp3");
                Assert.Equal(new[] { "Part001.mp3", "Part002.mp3" }, Directory.GetFiles(Parts).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal("Rav A, Series, Second", TagLib.File.Create(Path.Combine(Parts, "Part001.mp3")).Tag.Album);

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
            // An ID3v2 header whose size bytes 8 and 9 give a head of 2 * 128 bytes.
            byte[] Source = new byte[256 + 60 * 40960 + 5000];
            new Random(1).NextBytes(Source);
            new byte[] { (byte)'I', (byte)'D', (byte)'3', 3, 0, 0, 0, 0, 2, 0 }.CopyTo(Source, 0);
            FileDetails fd = new FileDetails("http://x.example/a.mp3", "a.mp3", "Rav", "", "mp3");
            fd.FileSourceLocalPath = Path.Combine(Temp.NewFolder(), "a.mp3");
            fd.SlicedTargetFolderPath = Path.Combine(Temp.NewFolder(), "parts");
            File.WriteAllBytes(fd.FileSourceLocalPath, Source);

            Assert.True(Cd.Slice(fd, false));

            byte[] Head = Source.Take(256).ToArray();
            byte[] Trailer = Source.Skip(Source.Length - 128).ToArray();
            byte[] First = File.ReadAllBytes(Path.Combine(fd.SlicedTargetFolderPath, "Part001.mp3"));
            byte[] Second = File.ReadAllBytes(Path.Combine(fd.SlicedTargetFolderPath, "Part002.mp3"));
            Assert.Equal(Head.Concat(Source.Skip(256).Take(60 * 40960)).Concat(Trailer), First);
            // A part after the first starts again with the last block of the part before it.
            Assert.Equal(Head.Concat(Source.Skip(256 + 59 * 40960)).Concat(Trailer), Second);
            Assert.Equal(Source.Length, fd.FileVerifiedSize);
            Assert.False(File.Exists(Path.Combine(fd.SlicedTargetFolderPath, "Part003.mp3")));

            fd.FileSourceLocalPath += ".missing";
            Assert.False(Cd.Slice(fd, false));
            Ui.Close(MainWindow);
        }
    }
}
