/*
 * Tests RssManager's parsing of RSS 2.0 text into RssChannel and RssItem objects, with no
 * downloads involved. The feed has three items: an mp3 with a valid length and date, an mp4 with
 * an unreadable length and date, and one with no enclosure. The constructor creates a main window
 * on the UI thread if Program.MyMain is still null, so a main window exists before any manager is
 * made.
 */
using System;
using System.Linq;
using Xunit;

namespace ZalveNia.Tests
{
    public class RssManagerTests
    {
        private const string FeedText = "<rss version=\"2.0\"><channel><title>Rav A</title><description>Lessons</description>" +
            "<link>http://site.example/a</link><image><url>http://site.example/a.png</url></image>" +
            "<item><title>One</title><enclosure url=\"http://media.example/one.mp3\" length=\"100\" type=\"audio/mpeg\"/><pubDate>Tue, 02 Jan 2024 10:00:00 GMT</pubDate></item>" +
            "<item><title>Two</title><enclosure url=\"http://media.example/two.mp4\" length=\"x\" type=\"video/mp4\"/><pubDate>not a date</pubDate></item>" +
            "<item><title>No file</title></item></channel></rss>";

        public RssManagerTests()
        {
            // Tests in other classes may already have made a main window, and that window is then
            // reused.
            if (Program.MyMain == null)
                Ui.Run(() => Program.CreateMain(new[] { "lang=ENGLISH" }));
        }

        [Fact]
        public void FeedIsReadIntoAChannelWithItemsAsTheCartNamesThem()
        {
            RssManager Manager = new RssManager();
            // The feed address, query string included, is the key in RssChannels.
            Manager.AddNewChannel(FeedText, "http://site.example/feed?id=1");

            RssChannel Channel = Manager.RssChannels["http://site.example/feed?id=1"];
            Assert.Equal(new object[] { "Rav A", "Lessons", "http://site.example/a", "http://site.example/a.png" },
                new object[] { Channel.Title, Channel.Description, Channel.WebUrl.AbsoluteUri, Channel.ImageUrl.AbsoluteUri });
            // Items are keyed by enclosure URL in feed order, and the item without an enclosure is
            // not kept.
            Assert.Equal(new[] { "http://media.example/one.mp3", "http://media.example/two.mp4" }, Channel.RssItems.Keys);

            RssItem One = Channel.RssItems["http://media.example/one.mp3"];
            // FileType is the URL's extension and the pubDate is turned into local time. The
            // relative path is the channel title, a backslash, then the item title plus the
            // extension.
            Assert.Equal(new object[] { "mp3", 100L, new DateTime(2024, 1, 2, 10, 0, 0, DateTimeKind.Utc).ToLocalTime(), "http://media.example/one.mp3", "Rav A\\One.mp3", DownloadStatus.Ready },
                new object[] { One.FileType, One.FileSize, One.DateCreated, One.FileSource, One.FileRelativePath, One.Status });
            RssItem Two = Channel.RssItems["http://media.example/two.mp4"];
            // An unreadable length gives 0 and an unreadable date gives DateTime.MinValue, and the
            // item is still kept.
            Assert.Equal(new object[] { "mp4", 0L, DateTime.MinValue }, new object[] { Two.FileType, Two.FileSize, Two.DateCreated });
        }

        [Fact]
        public void ReadingAKnownFeedAddsOnlyMissingItemsAndKeepsStates()
        {
            RssManager Manager = new RssManager();
            // The first read wraps item Two in an XML comment, so the channel starts with only
            // One.
            Manager.AddNewChannel(FeedText.Replace("<item><title>Two</title>", "<!--").Replace("</pubDate></item><item><title>No", "--><item><title>No"), "http://site.example/feed");
            RssChannel Channel = Manager.RssChannels.Values.Single();
            Channel.DateLastUpdate = DateTime.Now.AddDays(-2);
            FileDetails Finished = new FileDetails("http://media.example/one.mp3", "One.mp3", "Rav A", "100", "mp3");
            Finished.status = DownloadStatus.Finished;
            // One is marked Finished through its source URL, so the reread below can show whether
            // that state is kept.
            Manager.UpdateRssItemStatus(Finished);

            Manager.AddNewChannel(FeedText, "http://site.example/feed");

            // The same object comes back, so rereading updates the existing channel rather than
            // replacing it. It also adds Two as Ready and sets DateLastUpdate to now.
            Assert.Same(Channel, Manager.RssChannels.Values.Single());
            Assert.Equal(2, Channel.RssItems.Count);
            Assert.Equal(DownloadStatus.Finished, Channel.RssItems["http://media.example/one.mp3"].Status);
            Assert.Equal(DownloadStatus.Ready, Channel.RssItems["http://media.example/two.mp4"].Status);
            Assert.True(DateTime.Now - Channel.DateLastUpdate < TimeSpan.FromMinutes(1));
        }
    }
}
