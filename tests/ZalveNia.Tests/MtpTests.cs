/*
 * Checks how the main window handles MTP players that are simulated as folders under a temporary
 * directory named by the ZALVENIA_MTP_PLAYERS environment variable. Each test gets one player,
 * PL1, with an internal memory that holds a Music folder and an external card. The constructor
 * builds these folders, and Dispose clears the variable and DeviceManager.Devices so that no
 * device carries into the next test. Tests select the internal memory in the device list, download
 * lessons from a local FileServer through the cart, and check the files, tag lines and tree that
 * the program writes under Music.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalveNia.Tests
{
    public class MtpTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own players folder.
        /// </summary>
        private readonly string Players = Temp.NewFolder();
        private readonly string Internal;

        public MtpTests()
        {
            // The devices are cleared first, because devices found by an earlier test would
            // otherwise still be listed.
            DeviceManager.Devices.Clear();
            Environment.SetEnvironmentVariable("ZALVENIA_MTP_PLAYERS", Players);
            // Internal is the parent of Music, which is the Internal Memory folder itself.
            Internal = Directory.CreateDirectory(Path.Combine(Players, "PL1", "Internal Memory", "Music")).Parent.FullName;
            Directory.CreateDirectory(Path.Combine(Players, "PL1", "External uSD Card"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ZALVENIA_MTP_PLAYERS", null);
            DeviceManager.Devices.Clear();
        }

        private static void ChooseInternalMemory(Main MainWindow)
        {
            // The row is looked up by its label text rather than by an assumed position in the
            // list.
            int Index = Array.FindIndex(Ui.DeviceLabels(MainWindow), l => l.Contains("Internal Memory"));
            Ui.Run(() => Ui.Get<ListBox>(MainWindow, "c_Devices").SelectedIndex = Index);
        }

        [Fact]
        public void EachStorageAreaOfAPlayerIsADevice()
        {
            Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH");
            string[] Labels = Ui.DeviceLabels(MainWindow);
            // Only the first line of each label is compared here, and it has a U+200E
            // left-to-right mark between the player name and the storage name. The second line,
            // free and total space in MB, varies, so it is checked by pattern.
            Assert.Equal(new[] { "MTP Player\u200E External uSD Card", "MTP Player\u200E Internal Memory" }, Labels.Select(l => l.Split('\n')[0]));
            Assert.All(Labels, l => Assert.Matches("\n[0-9,]+MB / [0-9,]+MB$", l));

            // Removing the player folder and searching again must drop both of its storage areas
            // from the list.
            Directory.Delete(Path.Combine(Players, "PL1"), true);
            Ui.Run(() => MainWindow.LookForDevices());
            Assert.Empty(Ui.DeviceLabels(MainWindow));
            Ui.Close(MainWindow);
        }

        [Fact]
        public void FinishedDownloadIsCopiedIntoTheLessonFolderInMusicOnce()
        {
            using (FileServer Server = new FileServer())
            {
                // The content is 200000 bytes cycling 0..255, so a truncated or reordered copy
                // fails the byte comparison.
                byte[] Lesson = Enumerable.Range(0, 200000).Select(i => (byte)i).ToArray();
                // The link's target gives the file name and ravname gives the folder under
                // Music\Welririo on the player.
                string Link = "khlp:source=" + Server.Add("a.mp3", Lesson) + "&target=a.mp3&ravname=Rav&type=mp3";
                Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH", Link);
                ChooseInternalMemory(MainWindow);
                // Column 4 is the row's Download button.
                Ui.ClickCartButton(MainWindow, 0, 4);
                // The name prefix comes from UsbDiskTests.Stamp. The later rows show its form,
                // yyyyMMdd-HHmmss of the served file's modification time.
                string Copy = Path.Combine(Internal, "Music", "Welririo", "Rav", UsbDiskTests.Stamp() + "_a.mp3");
                // A row reads Finished before its copy is made, so the wait also requires the copy
                // to exist.
                Ui.WaitFor(() => File.Exists(Copy) && Ui.CartTexts(MainWindow, 2)[0] == "Finished");
                Assert.Equal(Lesson, File.ReadAllBytes(Copy));
                Assert.Equal("100%", Ui.CartTexts(MainWindow, 3)[0]);

                // The existing copy gets an old write time, so any second copy over it would show
                // up as a changed time.
                File.SetLastWriteTime(Copy, new DateTime(2000, 1, 1));
                // Column 5 deletes the row. The same link is then queued again and downloaded.
                Ui.ClickCartButton(MainWindow, 0, 5);
                Ui.Run(() => MainWindow.HandleStartArgument(Link));
                Ui.ClickCartButton(MainWindow, 0, 4);
                Ui.WaitFor(() => Ui.CartTexts(MainWindow, 2)[0] == "Finished");
                // The unchanged time shows that a copy with the same name is left alone and not
                // written again.
                Assert.Equal(new DateTime(2000, 1, 1), File.GetLastWriteTime(Copy));

                // A folder where the copy would go makes the copy fail.
                Server.Add("d.mp3", Lesson);
                // Local midnight on 2024-04-03 gives the name 20240403-000000_d.mp3, and a folder
                // already stands at that path.
                File.SetLastWriteTime(Path.Combine(Server.Folder, "d.mp3"), new DateTime(2024, 4, 3));
                Directory.CreateDirectory(Path.Combine(Internal, "Music", "Welririo", "Rav", "20240403-000000_d.mp3"));
                Ui.Run(() => MainWindow.HandleStartArgument(Link.Replace("a.mp3", "d.mp3")));
                // The new link is row 1, because row 0 still holds a.mp3.
                Ui.ClickCartButton(MainWindow, 1, 4);
                Ui.WaitFor(() => Ui.CartTexts(MainWindow, 2)[1] == "Error");
                Ui.Close(MainWindow);
            }
        }

        [Fact]
        public void CopyHandsThePlayerTheLessonTags()
        {
            using (FileServer Server = new FileServer())
            {
                // Of the last argument, only the text after its comma appears in a.mp3's tag line
                // below.
                Server.Add("a.mp3", CdTests.Mp3(10, "Shiur", "Brachot", "שיעורים שהוקלטו,גמרא"));
                // b.mp3 is three bytes with no tags. It still gets a tag line and is copied
                // unchanged.
                Server.Add("b.mp3", new byte[] { 1, 2, 3 });
                File.SetLastWriteTime(Path.Combine(Server.Folder, "b.mp3"), new DateTime(2024, 4, 1));
                Server.Add("c.mp3", CdTests.Mp3(10, "No genre", "Brachot"));
                File.SetLastWriteTime(Path.Combine(Server.Folder, "c.mp3"), new DateTime(2024, 4, 2));
                Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH",
                    "khlp:source=" + Server.Address + "a.mp3&target=a.mp3&ravname=Rav&type=mp3", "khlp:source=" + Server.Address + "b.mp3&target=b.mp3&ravname=Rav&type=mp3",
                    "khlp:source=" + Server.Address + "c.mp3&target=c.mp3&ravname=Rav&type=mp3");
                ChooseInternalMemory(MainWindow);
                string Folder = Path.Combine(Internal, "Music", "Welririo", "Rav");
                // A row reads Finished once downloaded, before its copy; the copy's line of tags
                // tells that it is on the player.
                for (int Row = 0; Row < 3; Row++)
                {
                    Ui.ClickCartButton(MainWindow, Row, 4);
                    // The wait is on the number of lines in .tags, which grows by one for each
                    // copied file, so Row + 1 lines means this row's copy is done.
                    Ui.WaitFor(() => File.Exists(Path.Combine(Folder, ".tags")) && File.ReadAllLines(Path.Combine(Folder, ".tags")).Length == Row + 1);
                }

                // The fields after each file name are tab-separated. b.mp3, with no tags, gets
                // empty fields, while c.mp3's line differs from a.mp3's in its second field.
                Assert.Equal(new[] { UsbDiskTests.Stamp() + "_a.mp3\tגמרא\tRav\tBrachot\tShiur\t0", "20240401-000000_b.mp3\t\t\t\t\t0",
                    "20240402-000000_c.mp3\t\tRav\tBrachot\tNo genre\t0" },
                    File.ReadAllLines(Path.Combine(Folder, ".tags")));
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(Folder, "20240401-000000_b.mp3")));
                Ui.Close(MainWindow);
            }
        }

        [Fact]
        public void DeviceFilesTreeShowsOldAndNewLessonFoldersAndDeletes()
        {
            // BriteRia at the root of the internal memory holds old lessons, and
            // Music\Welririo\Rav holds new ones.
            Directory.CreateDirectory(Path.Combine(Internal, "BriteRia"));
            File.WriteAllText(Path.Combine(Internal, "BriteRia", "old.mp3"), "o");
            Directory.CreateDirectory(Path.Combine(Internal, "Music", "Welririo", "Rav"));
            File.WriteAllText(Path.Combine(Internal, "Music", "Welririo", "Rav", "20240101-101010_new.mp3"), "n");
            Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH");
            ChooseInternalMemory(MainWindow);
            TreeView Files = Ui.Get<TreeView>(MainWindow, "c_DeviceFiles");
            Ui.Run(() =>
            {
                TreeNode Device = Files.Nodes[0];
                // The two top nodes stand for the old and new lesson folders, in that order.
                Assert.Equal(new[] { "שיעורים ישנים (Music)", "שיעורים חדשים (Music)" }, Device.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("old", Device.Nodes[0].Nodes[0].Text);
                TreeNode Rav = Device.Nodes[1].Nodes[0];
                Assert.Equal("new", Rav.Nodes[0].Text);
                // Each of the five nodes below the device is numbered once.
                Dictionary<int, TreeNode> Numbered = new Dictionary<int, TreeNode>();
                // Filling a fresh root returns 6 and records 5 nodes: the two folder nodes, old,
                // Rav and new.
                Assert.Equal(6, ((DeviceInstanceHandler)Ui.Get<ListBox>(MainWindow, "c_Devices").SelectedItem).FillTreeNodesWithDeviceFiles(new TreeNode(), ref Numbered));
                Assert.Equal(5, Numbered.Count);

                // Deleting a file node removes it from the tree at once and removes its file from
                // disk. Deleting the old-lessons folder node removes BriteRia entirely.
                Files.SelectedNode = Rav.Nodes[0];
                Ui.Get<Button>(MainWindow, "c_DeleteDeviceFile").PerformClick();
                Assert.Empty(Rav.Nodes);
                Files.SelectedNode = Device.Nodes[0];
                Ui.Get<Button>(MainWindow, "c_DeleteDeviceFile").PerformClick();
            });
            Assert.Empty(Directory.GetFiles(Path.Combine(Internal, "Music", "Welririo", "Rav")));
            Assert.False(Directory.Exists(Path.Combine(Internal, "BriteRia")));
            Ui.Close(MainWindow);
        }
    }
}
