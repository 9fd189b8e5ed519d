/*
 * Tests USB disk support against a temporary folder whose subfolders stand in for attached disks,
 * named by serial; the folder is announced through the ZALVENIA_USB_DISKS environment variable.
 * The tests check the device list and rescans, the copying of a finished download, the device file
 * tree, and how a direct scan keeps or drops entries. DeviceManager.Devices and ExcludeDevices are
 * static and shared, so the constructor and Dispose reset them around each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalveNia.Tests
{
    public class UsbDiskTests : IDisposable
    {
        /// <summary>
        /// Each subfolder created here by AddDisk is treated as one disk, and its folder name is
        /// used as that disk's serial.
        /// </summary>
        private readonly string Disks = Temp.NewFolder();

        public UsbDiskTests()
        {
            // Clears devices left over from an earlier test, so each test starts with only the
            // disks it creates.
            DeviceManager.Devices.Clear();
            Environment.SetEnvironmentVariable("ZALVENIA_USB_DISKS", Disks);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ZALVENIA_USB_DISKS", null);
            DeviceManager.ExcludeDevices = null;
            DeviceManager.Devices.Clear();
        }

        private string AddDisk(string Serial)
        {
            return Directory.CreateDirectory(Path.Combine(Disks, Serial)).FullName;
        }

        private static void Choose(Main MainWindow, int Device)
        {
            Ui.Run(() => Ui.Get<ListBox>(MainWindow, "c_Devices").SelectedIndex = Device);
        }

        internal static string Stamp()
        {
            // Takes a fixed UTC instant, converts it to local time and formats it, so the expected
            // copy name matches on machines in any time zone.
            return new DateTime(2024, 3, 5, 10, 20, 30, DateTimeKind.Utc).ToLocalTime().ToString("yyyyMMdd-HHmmss");
        }

        [Fact]
        public void DeviceListFollowsTheAttachedDisks()
        {
            string First = AddDisk("SN1");
            AddDisk("SN2");
            Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH");
            string[] Labels = Ui.DeviceLabels(MainWindow);
            Assert.Equal(2, Labels.Length);
            // The label starts with "USB Disk", a left-to-right mark, the disk path and a newline,
            // and ends with a size in MB.
            Assert.StartsWith("USB Disk\u200E " + First + "\n", Labels[0]);
            Assert.EndsWith("MB", Labels[0]);

            // Removes SN1 and adds SN3, so the rescan below has to drop one disk and pick up a new
            // one.
            Directory.Delete(First);
            AddDisk("SN3");
            Ui.Run(() => MainWindow.LookForDevices());
            Labels = Ui.DeviceLabels(MainWindow);
            // The first line of each label is the disk path, and its last segment is the serial.
            Assert.Equal(new[] { "SN2", "SN3" }, Labels.Select(l => Path.GetFileName(l.Split('\n')[0])));
            Ui.Close(MainWindow);
        }

        [Fact]
        public void FinishedDownloadIsCopiedToTheChosenDiskOnce()
        {
            string Disk = AddDisk("SN1");
            using (FileServer Server = new FileServer())
            {
                string Link = "khlp:source=" + Server.Add("a.mp3", new byte[] { 5, 6, 7 }) + "&target=a.mp3&ravname=Rav&type=mp3";
                Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH", Link);
                Choose(MainWindow, 0);
                Ui.ClickCartButton(MainWindow, 0, 4);
                // The copy is expected under Welririo, then the ravname from the link, with the
                // stamp prefixed to the target name.
                string Copy = Path.Combine(Disk, "Welririo", "Rav", Stamp() + "_a.mp3");
                Ui.WaitFor(() => File.Exists(Copy) && Ui.CartTexts(MainWindow, 2)[0] == "Finished");
                Assert.Equal(new byte[] { 5, 6, 7 }, File.ReadAllBytes(Copy));

                // Sets an old write time as a marker; if the file were copied again, this time
                // would change.
                File.SetLastWriteTime(Copy, new DateTime(2000, 1, 1));
                Ui.ClickCartButton(MainWindow, 0, 5);
                Ui.Run(() => MainWindow.HandleStartArgument(Link));
                Ui.ClickCartButton(MainWindow, 0, 4);
                Ui.WaitFor(() => Ui.CartTexts(MainWindow, 2)[0] == "Finished");
                Assert.Equal(new DateTime(2000, 1, 1), File.GetLastWriteTime(Copy));
                // Exactly one file under Welririo shows that repeating the same download made no
                // second copy.
                Assert.Single(Directory.GetFiles(Path.Combine(Disk, "Welririo"), "*", SearchOption.AllDirectories));
                Ui.Close(MainWindow);
            }
        }

        [Fact]
        public void DeviceFilesTreeListsAndDeletesTheLessons()
        {
            string Disk = AddDisk("SN1");
            Directory.CreateDirectory(Path.Combine(Disk, "Welririo", "Rav", "Part"));
            File.WriteAllText(Path.Combine(Disk, "Welririo", "Rav", "20240101-101010_x.mp3"), "x");
            Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH");
            Choose(MainWindow, 0);
            TreeView Files = Ui.Get<TreeView>(MainWindow, "c_DeviceFiles");
            Ui.Run(() =>
            {
                // The first root node holds the Rav folder; the test expects its child folder to
                // be listed before its file.
                TreeNode Rav = Files.Nodes[0].Nodes[0];
                Assert.Equal("Rav", Rav.Text);
                Assert.Equal(new[] { "Part", "20240101-101010_x.mp3" }, Rav.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.True(Ui.Get<Button>(MainWindow, "c_DeleteDeviceFile").Enabled);

                // Deletes the file first and then the folder; after both, the Rav node and its
                // folder on disk are empty.
                Files.SelectedNode = Rav.Nodes[1];
                Ui.Get<Button>(MainWindow, "c_DeleteDeviceFile").PerformClick();
                Files.SelectedNode = Rav.Nodes[0];
                Ui.Get<Button>(MainWindow, "c_DeleteDeviceFile").PerformClick();
                Assert.Empty(Rav.Nodes);
            });
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(Disk, "Welririo", "Rav")));
            Ui.Close(MainWindow);
        }

        [Fact]
        public void ScanKeepsKnownDisksAndOtherDevicesAndDropsExcludedLetters()
        {
            AddDisk("SN1");
            DeviceManager.Devices.Add("Player", new DeviceInstanceHandlerUsbDisk("Player", "Player", Disks) { DeviceType = "MtpDevice" });
            DeviceTypeHandlerUsbDisk Handler = new DeviceTypeHandlerUsbDisk();
            Handler.LookForDevices();
            DeviceInstanceHandler Disk = DeviceManager.Devices.Values.Single(d => d.DeviceType == "UsbDisk");
            // The device ID joins the serial with a physical-drive path built from the same
            // serial.
            Assert.Equal("SN1" + @"\\.\PHYSICALDRIVESN1", Disk.DeviceID);

            Handler.LookForDevices();
            // A second scan keeps the same instance under the same key instead of replacing it.
            Assert.Same(Disk, DeviceManager.Devices[Disk.DeviceID]);

            DeviceManager.ExcludeDevices = "CD/";
            // With the exclusion set, the scan removes the USB disk but keeps the entry of another
            // device type.
            Handler.LookForDevices();
            Assert.Equal(new[] { "Player" }, DeviceManager.Devices.Keys);
        }
    }
}
