/*
 * Holds the subscribed RSS channels, keyed by their address, reads RSS 2.0 feeds into them, keeps
 * each item's download status, and saves them across runs with binary serialization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;

namespace ZalveNia
{
    public class RssManager
    {
        public Dictionary<string, RssChannel> RssChannels = new Dictionary<string, RssChannel>();

        /// <summary>
        /// A new address adds a channel; a known one gets only the items it lacks, keyed by their
        /// address, so the items it has keep their status.
        /// </summary>
        public void AddNewChannel(string rssText, string address)
        {
            XmlDocument Doc = new XmlDocument();
            Doc.LoadXml(rssText);
            XmlNode ChannelNode = Doc.SelectSingleNode("/rss/channel");
            string Key = new Uri(address).AbsoluteUri;

            RssChannel rssChannel;
            if (RssChannels.TryGetValue(Key, out rssChannel))
            {
                rssChannel.DateLastUpdate = DateTime.Now;
            }
            else
            {
                string Link = GetText(ChannelNode, "link");
                string ImageUrl = GetText(ChannelNode, "image/url");
                rssChannel = new RssChannel(GetText(ChannelNode, "title"), GetText(ChannelNode, "description"), address, Link, ImageUrl ?? Link);
                RssChannels.Add(Key, rssChannel);
            }

            foreach (XmlNode ItemNode in ChannelNode.SelectNodes("item"))
            {
                XmlElement Enclosure = (XmlElement)ItemNode.SelectSingleNode("enclosure");
                if (Enclosure == null)
                    continue;
                Uri ItemUrl = new Uri(Enclosure.GetAttribute("url"));
                if (rssChannel.RssItems.ContainsKey(ItemUrl.AbsoluteUri))
                    continue;

                string FileType = Path.GetExtension(ItemUrl.AbsolutePath).TrimStart('.');
                RssItem rssItem = new RssItem(GetText(ItemNode, "title"), ItemUrl.AbsoluteUri, GetText(ItemNode, "pubDate"),
                    Enclosure.GetAttribute("length"), FileType);
                // The same source and relative path that the cart's FileDetails gets for this item.
                FileDetails fd = new FileDetails(rssItem.ItemUrl.AbsoluteUri, rssItem.FileName, rssChannel.Title, rssItem.FileSize.ToString(), rssItem.FileType);
                rssItem.FileSource = fd.FileSource;
                rssItem.FileRelativePath = fd.FileRelativePath;
                rssItem.Status = DownloadStatus.Ready;
                rssChannel.RssItems.Add(ItemUrl.AbsoluteUri, rssItem);
            }
        }

        private static string GetText(XmlNode Parent, string Path)
        {
            XmlNode Node = Parent.SelectSingleNode(Path);
            return Node == null ? null : Node.InnerText.Trim();
        }

        public void UpdateRssItemStatus(FileDetails fd)
        {
            foreach (RssChannel rssChannel in RssChannels.Values)
            {
                foreach (RssItem rssItem in rssChannel.RssItems.Values)
                {
                    if (rssItem.FileSource == fd.FileSource)
                        rssItem.Status = fd.Status;
                }
            }
        }

        public void Save(string FilePath)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (FileStream Stream = File.Create(FilePath))
            {
                new BinaryFormatter().Serialize(Stream, RssChannels);
            }
        }

        /// <summary>
        /// Returns the channels saved at FilePath, or none when there is no such file.
        /// </summary>
        public static RssManager Load(string FilePath)
        {
            RssManager Manager = new RssManager();
            if (File.Exists(FilePath))
            {
                using (FileStream Stream = File.OpenRead(FilePath))
                {
                    Manager.RssChannels = (Dictionary<string, RssChannel>)new BinaryFormatter().Deserialize(Stream);
                }
            }
            return Manager;
        }
    }
}
