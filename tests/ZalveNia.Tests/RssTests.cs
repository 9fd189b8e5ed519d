using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZalveNia.Tests
{
    public class RssTests
    {
        /// <summary>
        /// A feed on the test server whose items are files on the same server; items are
        /// (title, file name, day of January 2024).
        /// </summary>
        private static string Feed(FileServer Server, string Name, params Tuple<string, string, int>[] Items)
        {
            // Names and titles go into the XML unescaped, so tests pass only plain letters.
            StringBuilder Xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><rss version=\"2.0\"><channel><title>" + Name +
                "</title><description>About " + Name + "</description><link>http://site.example/" + Name + "</link>");
            foreach (Tuple<string, string, int> Item in Items)
            {
                // Each file holds the item's title as ASCII, so the enclosure length equals the
                // title's length, e.g. 3 for "Old".
                string Url = Server.Add(Item.Item2, Encoding.ASCII.GetBytes(Item.Item1));
                // The pubDate is 10:00 on the given January 2024 day, written in the RFC 1123 form
                // of the "R" format.
                Xml.Append("<item><title>" + Item.Item1 + "</title><enclosure url=\"" + Url + "\" length=\"" + Item.Item1.Length +
                    "\" type=\"audio/mpeg\"/><pubDate>" + new DateTime(2024, 1, Item.Item3, 10, 0, 0).ToString("R") + "</pubDate></item>");
            }
            // Publishing again under the same name overwrites the feed, which is how tests add
            // items to it later.
            return Server.Add(Name + ".xml", Encoding.UTF8.GetBytes(Xml.Append("</channel></rss>").ToString()));
        }

        private static Tuple<string, string, int> Item(string Title, string FileName, int Day)
        {
            return Tuple.Create(Title, FileName, Day);
        }

        private static RssManagerForm OpenRssManager(Main MainWindow)
        {
            Ui.Run(() => Ui.Get<ToolStripMenuItem>(MainWindow, "m_RssManager").PerformClick());
            // The form is read from the main window after the click, and the read also runs on the
            // UI thread.
            return Ui.Run(() => MainWindow.rssManagerForm);
        }

        private static TreeView Tree(RssManagerForm Form)
        {
            return Ui.Get<TreeView>(Form, "c_Tree");
        }

        private static TreeNode Channel(RssManagerForm Form, string Title)
        {
            return Tree(Form).Nodes.Cast<TreeNode>().Single(n => n.Text == Title);
        }

        private static TreeNode ItemNode(RssManagerForm Form, string Channel, string Title)
        {
            TreeNode ChannelNode = RssTests.Channel(Form, Channel);
            // Items are matched by prefix, because an item's text can carry a suffix such as "
            // (Video)".
            ChannelNode.Expand();
            return ChannelNode.Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith(Title));
        }

        private static void Click(RssManagerForm Form, string MenuItem)
        {
            Ui.Run(() => Ui.Get<ToolStripMenuItem>(Form, MenuItem).PerformClick());
        }

        /// <summary>
        /// Clicks an entry of the menu that a right click on the node opens.
        /// </summary>
        private static void RightClick(RssManagerForm Form, Func<TreeNode> Node, string MenuItem)
        {
            Ui.Run(() =>
            {
                // The context-menu entries act on the node held in the private RightClickedNode
                // field, so setting that field by reflection takes the place of a real right
                // click.
                typeof(RssManagerForm).GetField("RightClickedNode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(Form, Node());
                Ui.Get<ToolStripMenuItem>(Form, MenuItem).PerformClick();
            });
        }

        [Fact]
        public void SubscribedFeedsListTheirItemsNewestFirstColouredByDisk()
        {
            using (FileServer Server = new FileServer())
            {
                // The publication days 1, 3, 2 are out of order, so the newest-first sort becomes
                // visible.
                string One = Feed(Server, "One", Item("Old", "old.mp3", 1), Item("Clip", "clip.mp4", 3), Item("New", "new.mp3", 2));
                string Two = Feed(Server, "Two", Item("Other", "other.mp3", 1));
                string Target = Temp.NewFolder();
                Directory.CreateDirectory(Path.Combine(Target, "One"));
                // Old.mp3 holds the full 3 bytes of the enclosure length and shows LightGreen.
                // New.mp3 holds 1 byte of 3 and shows Yellow. Clip has no file and no colour.
                File.WriteAllText(Path.Combine(Target, "One", "Old.mp3"), "Old");
                File.WriteAllText(Path.Combine(Target, "One", "New.mp3"), "N");
                Main MainWindow = Ui.StartMain(Target, "lang=ENGLISH", One, Two.Replace("http://", "khlp://"));
                RssManagerForm Form = OpenRssManager(MainWindow);
                Ui.Run(() =>
                {
                    // The titles are ordered before they are compared, so the order of channels in
                    // the tree doesn't matter here.
                    Assert.Equal(new[] { "One", "Two" }, Tree(Form).Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
                    TreeNode ChannelOne = Channel(Form, "One");
                    ChannelOne.Expand();
                    Assert.Equal(new[] { "Clip (Video)", "New", "Old" }, ChannelOne.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Equal(new[] { Color.Empty, Color.Yellow, Color.LightGreen }, ChannelOne.Nodes.Cast<TreeNode>().Select(n => n.BackColor));
                });
                Ui.Close(MainWindow);
            }
        }

        [Fact]
        public void UpdatesQueueTheItemsAddedToTheFeedOnce()
        {
            using (FileServer Server = new FileServer())
            {
                string Address = Feed(Server, "One", Item("First", "first.mp3", 1));
                Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH", Address);
                RssManagerForm Form = OpenRssManager(MainWindow);
                // The feed is republished with a second item after the window has already read the
                // first version.
                Feed(Server, "One", Item("First", "first.mp3", 1), Item("Second", "second.mp3", 2));

                Ui.Run(() => Channel(Form, "One").Checked = true);
                // Three ways of updating run in turn, yet Second is queued only once and First,
                // which is already known, is never queued.
                Click(Form, "m_ChannelUpdate");
                Click(Form, "m_UpdateAll");
                RightClick(Form, () => Channel(Form, "One"), "mc_UpdateChannel");

                Assert.Equal(new[] { "Second.mp3" }, Ui.CartTexts(MainWindow, 0));
                Ui.WaitFor(() => Ui.CartTexts(MainWindow, 2).Single() == "Finished");
                Ui.Run(() =>
                {
                    // Updating also clears the channel's check box.
                    Assert.False(Channel(Form, "One").Checked);
                    Assert.Equal(Color.LightGreen, ItemNode(Form, "One", "Second").BackColor);
                });
                Ui.Close(MainWindow);
            }
        }

        [Fact]
        public void DownloadMenusQueueExactlyTheirItems()
        {
            using (FileServer Server = new FileServer())
            {
                Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH",
                    Feed(Server, "One", Item("A1", "a1.mp3", 1), Item("V1", "v1.mp4", 2), Item("A2", "a2.mp3", 3)),
                    Feed(Server, "Two", Item("B1", "b1.mp3", 1), Item("Gone", "gone.mp3", 2)));
                // gone.mp3 is removed from the server after the feed was read, so its download
                // gets a 404 and its node turns Red.
                File.Delete(Path.Combine(Server.Folder, "gone.mp3"));
                RssManagerForm Form = OpenRssManager(MainWindow);

                // Downloading all audio queues the two mp3 items and skips V1.mp4.
                RightClick(Form, () => Channel(Form, "One"), "mc_DownloadAllAudio");
                Assert.Equal(new[] { "A1.mp3", "A2.mp3" }, Ui.CartTexts(MainWindow, 0).OrderBy(t => t));
                Ui.WaitFor(() => ItemNode(Form, "One", "A1").BackColor == Color.LightGreen && ItemNode(Form, "One", "A2").BackColor == Color.LightGreen);

                RightClick(Form, () => ItemNode(Form, "Two", "Gone"), "mc_DownloadItem");
                Ui.WaitFor(() => ItemNode(Form, "Two", "Gone").BackColor == Color.Red);

                Ui.Run(() => ItemNode(Form, "Two", "B1").Checked = true);
                Click(Form, "m_ItemsDownload");
                Ui.WaitFor(() => ItemNode(Form, "Two", "B1").BackColor == Color.LightGreen);

                Click(Form, "m_DownloadAll");
                // Downloading all queues every remaining item, V1 and the failed Gone included,
                // and the cart ends with one row per file.
                Assert.Equal(new[] { "A1.mp3", "A2.mp3", "B1.mp3", "Gone.mp3", "V1.mp4" }, Ui.CartTexts(MainWindow, 0).OrderBy(t => t));
                Ui.Close(MainWindow);
            }
        }

        [Fact]
        public void DeletedChannelsAndItemStatesAreKeptAcrossRuns()
        {
            using (FileServer Server = new FileServer())
            {
                // Both runs use the same channels file, while each run gets a different target
                // folder.
                string Saved = Path.Combine(Temp.NewFolder(), "RssChannels.dat");
                Main MainWindow = Ui.StartMainWithChannels(Temp.NewFolder(), Saved, "lang=ENGLISH",
                    Feed(Server, "One", Item("A1", "a1.mp3", 1)), Feed(Server, "Two", Item("B1", "b1.mp3", 1)), Feed(Server, "Three", Item("C1", "c1.mp3", 1)));
                RssManagerForm Form = OpenRssManager(MainWindow);
                RightClick(Form, () => ItemNode(Form, "One", "A1"), "mc_DownloadItem");
                Ui.WaitFor(() => ItemNode(Form, "One", "A1").BackColor == Color.LightGreen);
                Ui.Run(() => Channel(Form, "Two").Checked = true);
                // Two is deleted from the menu and Three from the context menu, so only One is
                // left after the restart.
                Click(Form, "m_ChannelDelete");
                RightClick(Form, () => Channel(Form, "Three"), "mc_RemoveChannel");
                Ui.Close(MainWindow);

                MainWindow = Ui.StartMainWithChannels(Temp.NewFolder(), Saved, "lang=ENGLISH");
                Form = OpenRssManager(MainWindow);
                Ui.Run(() =>
                {
                    Assert.Equal(new[] { "One" }, Tree(Form).Nodes.Cast<TreeNode>().Select(n => n.Text));
                    // The second run's target folder has no A1 file, so the LightGreen here comes
                    // from the saved Finished state.
                    Assert.Equal(Color.LightGreen, ItemNode(Form, "One", "A1").BackColor);
                });
                Click(Form, "m_DeleteAll");
                Ui.Close(MainWindow);
                // After Delete all and closing, loading the saved file gives no channels.
                Assert.Empty(RssManager.Load(Saved).RssChannels);
            }
        }

        [Fact]
        public void OpeningTheWindowUpdatesOnlyChannelsADayOld()
        {
            using (FileServer Server = new FileServer())
            {
                Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH",
                    Feed(Server, "Old", Item("O1", "o1.mp3", 1)), Feed(Server, "Fresh", Item("F1", "f1.mp3", 1)));
                // A channel exactly 24 hours old counts as due. The fresh channel's new item, F2,
                // must not be queued.
                Ui.Run(() => MainWindow.WelririoRssManager.RssChannels.Values.Single(c => c.Title == "Old").DateLastUpdate = DateTime.Now.AddHours(-24));
                Feed(Server, "Old", Item("O1", "o1.mp3", 1), Item("O2", "o2.mp3", 2));
                Feed(Server, "Fresh", Item("F1", "f1.mp3", 1), Item("F2", "f2.mp3", 2));

                OpenRssManager(MainWindow);
                // Opening the window starts the updates. The test waits for the first cart row,
                // then checks that O2 is the only one.
                Ui.WaitFor(() => Ui.CartTexts(MainWindow, 0).Count > 0);
                Assert.Equal(new[] { "O2.mp3" }, Ui.CartTexts(MainWindow, 0));
                Ui.Close(MainWindow);
            }
        }

        [Fact]
        public void GreenItemsPlayWithTheShell()
        {
            using (FileServer Server = new FileServer())
            {
                string Target = Temp.NewFolder();
                string Marker = Path.Combine(Target, "played");
                string Address = Feed(Server, "One", Item("Run", "run.mp3", 1));
                // This machine has no player for mp3 files, so the lesson is a script the shell runs.
                Server.Add("run.mp3", Encoding.ASCII.GetBytes("#!/bin/sh\necho played >> " + Marker + "\n"));
                Main MainWindow = Ui.StartMain(Target, "lang=ENGLISH", Address, Feed(Server, "Empty"));
                RssManagerForm Form = OpenRssManager(MainWindow);
                // Channels with no item or no folder yet have no folder to open.
                RightClick(Form, () => Channel(Form, "Empty"), "mc_OpenChannelFolder");
                RightClick(Form, () => Channel(Form, "One"), "mc_OpenChannelFolder");
                RightClick(Form, () => ItemNode(Form, "One", "Run"), "mc_DownloadItem");
                Ui.WaitFor(() => ItemNode(Form, "One", "Run").BackColor == Color.LightGreen);
                // chmod gives the downloaded script execute permission, so the shell can run it.
                System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(Target, "One", "Run.mp3") + "\"").WaitForExit();

                Ui.Run(() => Tree(Form).SelectedNode = ItemNode(Form, "One", "Run"));
                // The double-click handler is called by reflection while the item node is
                // selected.
                Ui.Run(() => Ui.Call(Form, "c_Tree_DoubleClick", null, EventArgs.Empty));
                // The marker file appears only when the script has run.
                Ui.WaitFor(() => File.Exists(Marker));
                Assert.Equal(new[] { "played" }, File.ReadAllLines(Marker));
                Ui.Close(MainWindow);
            }
        }
    }
}
