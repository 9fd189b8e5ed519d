using System;
using System.IO;
using System.Linq;
using System.Net;
using Xunit;

namespace ZalveNia.Tests
{
    public class CartTests
    {
        /// <summary>
        /// Turns a plain address into a cart link: the source's http scheme becomes khlp, and Rav
        /// goes in as given, so callers percent-encode it where needed.
        /// </summary>
        private static string Link(string Source, string Target, string Rav)
        {
            return "khlp:source=" + Source.Replace("http://", "khlp://") + "&target=" + Target + "&ravname=" + Rav + "&size=10&type=mp3";
        }

        [Fact]
        public void LinksAreQueuedAndDownloadedIntoTheRavFolder()
        {
            using (FileServer Server = new FileServer())
            {
                byte[] First = Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray();
                byte[] Second = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray();
                string Target = Path.Combine(Temp.NewFolder(), "Music");
                // A source with a query string, and a rav name that would lead out of the target folder.
                Main MainWindow = Ui.StartMain(Target, "lang=ENGLISH",
                    Link(Server.Add("a.mp3", First), "a.mp3", "Rav%20A"),
                    "http://site.example/cart?" + Link(Server.Add("b.mp3", Second), "b.mp3", "Rav B").Substring(5),
                    Link(Server.Add("c.mp3", new byte[] { 3 }) + "?id=5", "c.mp3", ".."));
                Assert.Equal(new[] { "Queued", "Queued", "Queued" }, Ui.CartTexts(MainWindow, 2));

                // Clicking column 4 of each row starts its download; the statuses then run to
                // Finished and column 3 to 100%.
                Ui.ClickCartButton(MainWindow, 0, 4);
                Ui.ClickCartButton(MainWindow, 1, 4);
                Ui.ClickCartButton(MainWindow, 2, 4);
                Ui.WaitFor(() => Ui.CartTexts(MainWindow, 2).All(s => s == "Finished"));

                Assert.Equal(new[] { "100%", "100%", "100%" }, Ui.CartTexts(MainWindow, 3));
                Assert.Equal(First, File.ReadAllBytes(Path.Combine(Target, "Rav A", "a.mp3")));
                Assert.Equal(Second, File.ReadAllBytes(Path.Combine(Target, "Rav B", "b.mp3")));
                Assert.Equal(new byte[] { 3 }, File.ReadAllBytes(Path.Combine(Target, "c.mp3")));
                Ui.Close(MainWindow);
            }
        }

        [Fact]
        public void FinishedDownloadIsLoggedOnTheSiteServiceWithTheUserDetails()
        {
            string Log = Path.Combine(Temp.NewFolder(), "log.txt");
            HttpListener Service = WelririoSrvStub.WelririoSrvStub.Start(Log, "http://localhost:1999/");
            using (FileServer Server = new FileServer())
            {
                // Globals is static, so these details stay set for later tests.
                Globals.UserName = "Moshe";
                Globals.UserPhone = "050-1234567";
                Globals.UserEmail = "moshe@mail.example";
                string Source = Server.Add("c.mp3", new byte[] { 1, 2, 3 });
                Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH", Link(Source, "c.mp3", "Rav"));
                Ui.ClickCartButton(MainWindow, 0, 4);
                // Downloads of other tests may be logged here too.
                Ui.WaitFor(() => File.Exists(Log) && File.ReadAllLines(Log).Any(l => l.StartsWith(Source)));

                // The logged source is the plain http address, though the link carried it as khlp;
                // then come target, media type, the referrer ZalveNia and the three user details.
                Assert.Equal(Source + "\tc.mp3\tmp3\tZalveNia\tMoshe\t050-1234567\tmoshe@mail.example", File.ReadAllLines(Log).Single(l => l.StartsWith(Source)));
                Ui.Close(MainWindow);
            }
            Service.Close();
        }

        [Fact]
        public void RemoveRequestsDeleteButtonsAndMissingFiles()
        {
            using (FileServer Server = new FileServer())
            {
                // Neither file is added to the server, so a download of either fails.
                string Kept = Server.Address + "kept.mp3";
                string Missing = Server.Address + "missing.mp3";
                Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH",
                    Link(Server.Address + "x.mp3", "x.mp3", "Rav"), Link(Kept, "kept.mp3", "Rav"), Link(Missing, "missing.mp3", "Rav"),
                    Link("-" + Server.Address + "x.mp3", "x.mp3", "Rav"));
                // The last source starts with "-", which removes the x.mp3 row the first link
                // added.
                Assert.Equal(new[] { "kept.mp3", "missing.mp3" }, Ui.CartTexts(MainWindow, 0));

                Ui.ClickCartButton(MainWindow, 1, 4);
                Ui.WaitFor(() => Ui.CartTexts(MainWindow, 2)[1] == "Error");

                // Column 5's button drops the row at once; the failed row stays.
                Ui.ClickCartButton(MainWindow, 0, 5);
                Assert.Equal(new[] { "missing.mp3" }, Ui.CartTexts(MainWindow, 0));
                Ui.Close(MainWindow);
            }
        }

        [Fact]
        public void CartRowsAreKeptAcrossRuns()
        {
            using (FileServer Server = new FileServer())
            {
                string Data = Temp.NewFolder();
                string Target = Temp.NewFolder();
                string Rss = Path.Combine(Data, "RssChannels.dat");
                string Cart = Path.Combine(Data, "Cart.dat");
                // Both runs share these data files, so the second run reads back what the first
                // wrote.
                Main MainWindow = Ui.StartMainWithFiles(Target, Rss, Cart, "lang=ENGLISH",
                    Link(Server.Add("a.mp3", new byte[] { 1 }), "a.mp3", "Rav%20A"), Link(Server.Add("b.mp3", new byte[] { 2 }), "b.mp3", "Rav B"),
                    Link(Server.Address + "gone.mp3", "gone.mp3", "Rav"));
                Ui.ClickCartButton(MainWindow, 2, 5);
                Ui.Close(MainWindow);

                // No links now: the rows come from the cart file alone, the removed gone.mp3 row
                // does not return, and every status is back at Queued.
                MainWindow = Ui.StartMainWithFiles(Target, Rss, Cart, "lang=ENGLISH");
                Assert.Equal(new[] { "a.mp3", "b.mp3" }, Ui.CartTexts(MainWindow, 0));
                Assert.Equal(new[] { "Rav A", "Rav B" }, Ui.CartTexts(MainWindow, 1));
                Assert.Equal(new[] { "Queued", "Queued" }, Ui.CartTexts(MainWindow, 2));
                Ui.ClickCartButton(MainWindow, 0, 4);
                Ui.ClickCartButton(MainWindow, 1, 4);
                Ui.WaitFor(() => Ui.CartTexts(MainWindow, 2).All(s => s == "Finished"));
                Assert.Equal(new byte[] { 1 }, File.ReadAllBytes(Path.Combine(Target, "Rav A", "a.mp3")));
                Assert.Equal(new byte[] { 2 }, File.ReadAllBytes(Path.Combine(Target, "Rav B", "b.mp3")));
                Ui.Close(MainWindow);
            }
        }

        [Fact]
        public void LinkParametersAreRewrittenDecodedAndCleaned()
        {
            // Parameters may be separated by "&amp;"; an mp4 khlp source moves to another host
            // without its /mp3 segment, its space escaped as %20.
            FileDetails Video = new FileDetails("source=khlp://www.lessons-alt.example/mp3/KHLUPLOAD/a b.MP4&amp;target=a.mp4&amp;ravname=R&amp;size=12&amp;type=mp4");
            Assert.Equal("http://mp4.lessons-web.example/KHLUPLOAD/a%20b.MP4", Video.FileSource);
            Assert.Equal(12, Video.FileSize);

            // Names match in any case; the source keeps its escapes, while target and rav are
            // decoded and cleaned, so the decoded ':', '?' and '/' are gone, and a size that is no
            // number reads 0.
            FileDetails Hebrew = new FileDetails("SOURCE=http://x.example/%23a.mp3&Target=%D7%A9%D7%99%D7%A2%D7%95%D7%A8%3A1%3F.mp3&RavName=R%2Fav&size=x");
            Assert.Equal("http://x.example/%23a.mp3", Hebrew.FileSource);
            Assert.Equal("שיעור1.mp3", Hebrew.FileTargetName);
            Assert.Equal("Rav\\שיעור1.mp3", Hebrew.FileRelativePath);
            Assert.Equal(0, Hebrew.FileSize);
            Assert.Equal(cartOperation.AddFile, Hebrew.CartOperation);

            // A leading "-" marks a removal and is cut off; with no rav name the path is just a
            // backslash and the target, and with no target it ends at the backslash.
            FileDetails Remove = new FileDetails("source=-http://x.example/a.mp3&target=a.mp3");
            Assert.Equal(cartOperation.RemoveFile, Remove.CartOperation);
            Assert.Equal("http://x.example/a.mp3", Remove.FileSource);
            Assert.Equal("\\a.mp3", Remove.FileRelativePath);

            Assert.Equal("Rav\\", new FileDetails("source=http://x.example/a.mp3&ravname=Rav").FileRelativePath);
        }
    }
}
