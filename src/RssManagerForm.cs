/*
 * Shows the subscribed feeds as a two-level tree and lets the user refresh feeds, queue episodes
 * for download, play finished files and open their folders. Channel nodes are built from
 * Program.MyMain.WelririoRssManager.RssChannels, and their item nodes are filled only when a
 * channel is first expanded. Every download request goes through SendShiurToCart, which hands a
 * FileDetails to the main form by a blocking Invoke. Each item node's BackColor records its
 * download state, and later code reads that colour back to decide what to do. Green skips queuing
 * and allows play, and green or yellow allows opening the folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace ZalveNia
{
  public partial class RssManagerForm : Form
  {
    /// <summary>
    /// Set by c_Tree_MouseUp on every right click. All mc_ context-menu handlers act on it, so they
    /// assume their menu was opened over a node of the matching kind.
    /// </summary>
    private TreeNode RightClickedNode;
    /// <summary>
    /// True only while SendShiurToCart is blocked in Program.MyMain.Invoke, so anything reading
    /// this public field during that call can tell the add came from this form.
    /// </summary>
    public bool InInvoke;

    //========================================================================
    public RssManagerForm()
    {
      InitializeComponent();
      // The designer lays the form out right-to-left. English switches the form and the tree back
      // to left-to-right and keeps the designer's English menu texts, while any other language
      // keeps right-to-left and swaps the menu texts.
      if (Program.MyMain.UI_Lang == UI_Languages.English)
      {
        RightToLeft = RightToLeft.No;
        RightToLeftLayout = false;
        c_Tree.RightToLeftLayout = false;
        c_Tree.RightToLeft = RightToLeft.No;
      }
      else
        SetControlText();
    }
    //========================================================================
    public void SetControlText()
    {
      // All three menu collections must be passed, or that menu keeps its designer English text.
      Program.MyMain.SetMenuText(c_MenuBar.Items, Program.MyMain.HebrewTranslation);
      Program.MyMain.SetMenuText(c_ChannelMenu.Items, Program.MyMain.HebrewTranslation);
      Program.MyMain.SetMenuText(c_ItemMenu.Items, Program.MyMain.HebrewTranslation);
    }
    //========================================================================
    private void RssManagerForm_Load(object sender, EventArgs e)
    {
      // The window is brought forward and the tree is built before the timer starts, so the slow
      // daily refresh runs on a form that is already visible.
      ForceShow();
      RefreshTree();


      // One-shot delay: TimerEventProcessor stops the timer on its first tick, so UpdateByDate
      // runs once, about a second after load.
      System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
      t.Tick += TimerEventProcessor;
      t.Interval = 1000;
      t.Start();

    }
    //========================================================================
    private void TimerEventProcessor(Object myObject, EventArgs myEventArgs)
    {
      ((System.Windows.Forms.Timer)myObject).Stop();
      UpdateByDate();
    }

    //========================================================================
    public void ForceShow()
    {
      // Setting TopMost and pumping messages lifts the window above others. Clearing it afterwards
      // stops the window from staying on top permanently.
      Activate();
      TopMost = true;
      Application.DoEvents();
      TopMost = false;
    }
    //========================================================================
    public void RefreshTree()
    {
      // Rebuilds only the channel level. Each channel gets a "DUMMY" child so it shows an expand
      // sign, and c_Tree_BeforeExpand replaces that child with the real items on first expand.
      c_Tree.Nodes.Clear();
      foreach (KeyValuePair<string, RssChannel> Kvp in Program.MyMain.WelririoRssManager.RssChannels)
      {
        RssChannel rssChannel = Kvp.Value;
        TreeNode tn = new TreeNode(rssChannel.Title);
        tn.Tag = rssChannel;
        tn.Nodes.Add("DUMMY");
        c_Tree.Nodes.Add(tn);
      }
    }
    //========================================================================
    private void c_Tree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
    {
      TreeNode tn = e.Node;
      // Only the placeholder triggers a fill, so later expands keep the existing nodes and their
      // colours. The DUMMY node has a null Tag, which other loops rely on to skip it.
      if (tn.Nodes[0].Text == "DUMMY")
      {
        RssChannel rssChannel = (RssChannel)tn.Tag;
        FillChannelItems(rssChannel, tn);
      }
    }
    //========================================================================
    public void FillChannelItems(RssChannel rssChannel, TreeNode tn)
    {
      tn.Nodes.Clear();
      string VideoStr = Program.MyMain.UI_Lang == UI_Languages.English ? " (Video)" : " (וידאו)";
      // Items and their DateCreated values go into parallel arrays so that Array.Sort(keys, items)
      // orders the items oldest first. Ties in DateCreated come out in no fixed order.
      RssItem[] RssItems = new RssItem[rssChannel.RssItems.Count];
      DateTime[] DateCreated = new DateTime[rssChannel.RssItems.Count];
      int index = 0;
      foreach (KeyValuePair<string, RssItem> Kvp in rssChannel.RssItems)
      {
        RssItem rssItem = Kvp.Value;
        RssItems[index] = rssItem;
        DateCreated[index++] = rssItem.DateCreated;
      }
      Array.Sort<DateTime, RssItem>(DateCreated, RssItems);

      // Walking backwards adds the newest item first. For example, items created on days 5, 9 and
      // 7 sort to 5, 7, 9 and are added as 9, 7, 5.
      for (int i = RssItems.GetLength(0) - 1; i >= 0; i--)
      {
        RssItem rssItem = RssItems[i];
        // Any FileType other than MP3, in any letter case, gets the video suffix.
        TreeNode tnItem = new TreeNode(rssItem.FileType.ToUpper() == "MP3" ? rssItem.Title : rssItem.Title + VideoStr);
        tnItem.Tag = rssItem;
        // For Ready or Stopped items the colour comes from the disk: green when the file length
        // equals FileSize, yellow when a file of another size exists, and no colour when there is
        // no file. For example, FileSize 1000 with 400 bytes on disk gives yellow. All other
        // statuses are coloured by SetNodeStatus.
        if (rssItem.Status == DownloadStatus.Ready ||
          rssItem.Status == DownloadStatus.Stopped)
        {
          FileInfo fi = new FileInfo(rssItem.FullPath);
          if (fi.Exists)
          {
            if (fi.Length == rssItem.FileSize)
              tnItem.BackColor = Color.LightGreen;
            else
              tnItem.BackColor = Color.Yellow;
          }
        }
        else
          SetNodeStatus(tnItem, rssItem.Status);

        tn.Nodes.Add(tnItem);
      }
    }
    //========================================================================
    public void FinishUp()
    {
      Close();
    }
    //========================================================================
    private void c_Tree_AfterCheck(object sender, TreeViewEventArgs e)
    {
      EnableMenuItems();
    }
    //========================================================================
    private void EnableMenuItems()
    {
      // Every item starts disabled and is re-enabled if any loaded channel or item node is
      // checked. Items of channels never expanded exist only as the unchecked DUMMY node.
      m_ChannelUpdate.Enabled = false;
      m_ChannelDelete.Enabled = false;
      m_ItemsDownload.Enabled = false;
      foreach (TreeNode tnRss in c_Tree.Nodes)
      {
        if (tnRss.Checked)
        {
          m_ChannelUpdate.Enabled = true;
          m_ChannelDelete.Enabled = true;
        }
        foreach (TreeNode tnItem in tnRss.Nodes)
          if (tnItem.Checked)
            m_ItemsDownload.Enabled = true;
      }
    }
    //========================================================================
    private void m_ChannelUpdate_Click(object sender, EventArgs e)
    {
      // The tree is disabled because UpdateRssChannel pumps messages with DoEvents, and clicks on
      // the tree during that time could otherwise change the nodes being looped over.
      c_Tree.Enabled = false;
      foreach (TreeNode tn in c_Tree.Nodes)
        if (tn.Checked)
          UpdateRssChannel(tn);
      c_Tree.Enabled = true;
    }
    //========================================================================
    private void mc_UpdateChannel_Click(object sender, EventArgs e)
    {
      c_Tree.Enabled = false;
      UpdateRssChannel(RightClickedNode);
      c_Tree.Enabled = true;
    }
    //========================================================================
    private void UpdateRssChannel(TreeNode tn)
    {
      // A copy of the item keys is taken before the refresh so that items added by the fetch can
      // be told apart afterwards.
      RssChannel rssChannel = (RssChannel)tn.Tag;
      Dictionary<string, RssItem> rssItems = new Dictionary<string, RssItem>();
      foreach (KeyValuePair<string, RssItem> Kvp in rssChannel.RssItems)
      {
        rssItems.Add(Kvp.Key, Kvp.Value);
      }

      // Clearing the node and drawing it white on black marks it as busy. DoEvents repaints it
      // before the blocking fetch on the UI thread.
      tn.Nodes.Clear();
      tn.BackColor = Color.Black;
      tn.ForeColor = Color.White;
      Application.DoEvents();

      // New items are detected only if they appear in this same rssChannel's RssItems after
      // AddNewChannel returns, because that collection is read again below.
      string rssStr = Program.MyMain.GetStringFromURI(rssChannel.ChannelUrl);
      Program.MyMain.WelririoRssManager.AddNewChannel(rssStr, rssChannel.ChannelUrl.AbsoluteUri);

      // Refilling replaces the DUMMY child too, so the channel counts as loaded afterwards.
      FillChannelItems(rssChannel, tn);
      foreach (KeyValuePair<string, RssItem> Kvp in rssChannel.RssItems)
      {
        // Only keys missing from the snapshot are queued, with a tray notice. A snapshot of {a, b}
        // and a result of {a, b, c} queues only c.
        if (!rssItems.ContainsKey(Kvp.Key))
          SendShiurToCart(rssChannel, Kvp.Value, true);
      }
      tn.ForeColor = Color.Black;
      tn.BackColor = Color.White;
      // Unchecking stops a later "Update Checked" from repeating this channel. It also raises
      // AfterCheck, which updates the menus.
      tn.Checked = false;
      Application.DoEvents();
    }
    //========================================================================
    private void m_ChannelDelete_Click(object sender, EventArgs e)
    {
      // Channels are removed by ChannelUrl.AbsoluteUri, the same key this form passes to
      // AddNewChannel. The tree is rebuilt afterwards, so the removed channels' nodes disappear
      // and all expanded state is lost.
      foreach (TreeNode tn in c_Tree.Nodes)
      {
        if (tn.Checked)
        {
          RssChannel rssChannel = (RssChannel)tn.Tag;
          Program.MyMain.WelririoRssManager.RssChannels.Remove(rssChannel.ChannelUrl.AbsoluteUri);
        }
      }
      RefreshTree();
    }
    //========================================================================
    private void mc_RemoveChannel_Click(object sender, EventArgs e)
    {
      RssChannel rssChannel = (RssChannel)RightClickedNode.Tag;
      Program.MyMain.WelririoRssManager.RssChannels.Remove(rssChannel.ChannelUrl.AbsoluteUri);
      RefreshTree();
    }
    //========================================================================
    private void m_ItemsDownload_Click(object sender, EventArgs e)
    {
      // Only items of expanded channels exist as nodes, so items in unexpanded channels are never
      // queued here.
      foreach (TreeNode tn in c_Tree.Nodes)
        foreach (TreeNode tnItem in tn.Nodes)
          if (tnItem.Checked)
            DownloadShiur(tn, tnItem, true);
    }
    //========================================================================
    private void m_DownloadAll_Click(object sender, EventArgs e)
    {
      foreach (TreeNode tn in c_Tree.Nodes)
      {
        // Expanding forces the lazy fill through BeforeExpand. Without it, tn.Nodes would hold
        // only DUMMY, whose null Tag would reach DownloadShiur. Bulk queuing passes false so there
        // is no tray notice per item.
        tn.Expand();
        foreach (TreeNode tnItem in tn.Nodes)
          DownloadShiur(tn, tnItem, false);
      }
    }
    //========================================================================
    private void m_DownloadChannel_Click(object sender, EventArgs e)
    {
      foreach (TreeNode tn in c_Tree.Nodes)
        if (tn.Checked)
        {
          tn.Expand();
          foreach (TreeNode tnItem in tn.Nodes)
            DownloadShiur(tn, tnItem, false);
        }
    }
    //========================================================================
    private void mc_DownloadChannel_Click(object sender, EventArgs e)
    {
      RightClickedNode.Expand();
      foreach (TreeNode tnItem in RightClickedNode.Nodes)
        DownloadShiur(RightClickedNode, tnItem, false);
    }
    //========================================================================
    private void mc_DownloadItem_Click(object sender, EventArgs e)
    {
      // The parent of an item node is always its channel node, whose Tag is the RssChannel.
      DownloadShiur(RightClickedNode.Parent, RightClickedNode, true);
    }
    //========================================================================
    private void mc_DownloadAllAudio_Click(object sender, EventArgs e)
    {
      RightClickedNode.Expand();
      foreach (TreeNode tnItem in RightClickedNode.Nodes)
        if (((RssItem)tnItem.Tag).FileType.ToUpper() == "MP3")
          DownloadShiur(RightClickedNode, tnItem, false);
    }
    //========================================================================
    private void mc_DownloadAllVideo_Click(object sender, EventArgs e)
    {
      RightClickedNode.Expand();
      foreach (TreeNode tnItem in RightClickedNode.Nodes)
        if (((RssItem)tnItem.Tag).FileType.ToUpper() != "MP3")
          DownloadShiur(RightClickedNode, tnItem, false);
    }
    //========================================================================
    private void DownloadShiur(TreeNode tn, TreeNode tnItem, bool Notify)
    {
      // Green means the file is complete on disk or finished, so it is never queued again.
      if (tnItem.BackColor == Color.LightGreen)
        return;

      RssChannel rssChannel = (RssChannel)tn.Tag;
      RssItem rssItem = (RssItem)tnItem.Tag;
      SendShiurToCart(rssChannel, rssItem, Notify);
      tnItem.Checked = false;
      // Yellow is kept so a partial or running download still shows as such. Otherwise light blue
      // marks the item as queued until StateChangeNotification recolours it.
      if (tnItem.BackColor != Color.Yellow && tnItem.BackColor != Color.LightGreen)
        tnItem.BackColor = Color.LightBlue;
    }
    //========================================================================
    private void SendShiurToCart(RssChannel rssChannel, RssItem rssItem, bool Notify)
    {
      // FileSize is passed as text, and the channel title goes in the slot after the file name.
      // AutoStart asks the main form to begin the download at once.
      FileDetails fd = new FileDetails(rssItem.ItemUrl.AbsoluteUri,
        rssItem.FileName, rssChannel.Title, rssItem.FileSize.ToString(), rssItem.FileType);
      fd.AutoStart = true;
      fd.NotifyOnSysTray = Notify;
      InInvoke = true;
      // Invoke runs AddListItemDel on the main form's thread and waits for it to return, which is
      // why InInvoke can be reset straight afterwards.
      Program.MyMain.Invoke(Program.MyMain.AddListItemDel, fd);
      InInvoke = false;
    }
    //========================================================================
    public void UpdateAllChannels()
    {
      c_Tree.Enabled = false;
      foreach (TreeNode tn in c_Tree.Nodes)
        UpdateRssChannel(tn);
      c_Tree.Enabled = true;
    }
    //========================================================================
    public void UpdateByDate()
    {
      c_Tree.Enabled = false;
      foreach (TreeNode tn in c_Tree.Nodes)
      {
        RssChannel rssChannel = (RssChannel)tn.Tag;
        // A channel is refreshed once 24 hours have passed since DateLastUpdate. Last updated 30
        // hours ago means it is refreshed, while 23.5 hours means it is skipped.
        if ((DateTime.Now - rssChannel.DateLastUpdate).TotalHours >= 24)
          UpdateRssChannel(tn);
      }
      c_Tree.Enabled = true;
    }
    //========================================================================
    private void m_UpdateAll_Click(object sender, EventArgs e)
    {
      UpdateAllChannels();
    }
    //========================================================================
    private void m_DeleteAll_Click(object sender, EventArgs e)
    {
      foreach (TreeNode tn in c_Tree.Nodes)
      {
        RssChannel rssChannel = (RssChannel)tn.Tag;
        Program.MyMain.WelririoRssManager.RssChannels.Remove(rssChannel.ChannelUrl.AbsoluteUri);
      }
      RefreshTree();
    }
    //=========================================================================
    public void StateChangeNotification(FileDetails fd)
    {
      // Only loaded item nodes are searched, and the first node whose FileSource matches is
      // recoloured. Items of unexpanded channels pick up their state from disk or status when they
      // are filled later.
      foreach (TreeNode tnChannel in c_Tree.Nodes)
        foreach (TreeNode tnItem in tnChannel.Nodes)
        {
          RssItem rssItem = (RssItem)tnItem.Tag;
          if (rssItem != null && rssItem.FileSource == fd.FileSource)
          {
            SetNodeStatus(tnItem, fd.status);
            return;
          }
        }
    }
    //=========================================================================
    private void SetNodeStatus(TreeNode tn, DownloadStatus NodeStatus)
    {
      // Ready, Stopped and any other status leave the colour unchanged.
      switch (NodeStatus)
      {
        case DownloadStatus.Downloading: tn.BackColor = Color.Yellow; break;
        case DownloadStatus.Queued: tn.BackColor = Color.LightBlue; break;
        case DownloadStatus.Finished: tn.BackColor = Color.LightGreen; break;
        case DownloadStatus.Error: tn.BackColor = Color.Red; break;
        case DownloadStatus.Stopped: break;
      }
    }
    //=========================================================================
    private void c_Tree_DoubleClick(object sender, EventArgs e)
    {
      if (c_Tree.SelectedNode == null)
        return;
      // Only green items play. Channel nodes are never coloured green, so double-clicking a
      // channel does nothing.
      if (c_Tree.SelectedNode.BackColor != Color.LightGreen) // Not Downloaded
        return;
      PlayShiur(c_Tree.SelectedNode);
    }
    //=========================================================================
    private void mc_PlayItem_Click(object sender, EventArgs e)
    {
      PlayShiur(RightClickedNode);
    }
    //=========================================================================
    private void PlayShiur(TreeNode tn)
    {
      // Starting the file path lets the shell open it with whatever program is associated with its
      // type.
      RssItem rssItem = (RssItem)tn.Tag;
      System.Diagnostics.Process p = new System.Diagnostics.Process();
      p.StartInfo.FileName = rssItem.FullPath;
      p.Start();
    }
    //=========================================================================
    private void c_Tree_MouseUp(object sender, MouseEventArgs e)
    {
      // The node under the cursor decides which menu opens. DUMMY nodes and empty space have no
      // RssChannel or RssItem tag, so nothing opens for them.
      if (e.Button == MouseButtons.Right)
      {
        // Point where the mouse is clicked.
        Point p = new Point(e.X, e.Y);
        // Get the node at the current mouse pointer location.
        RightClickedNode = c_Tree.GetNodeAt(p);
        if (RightClickedNode != null)
        {
          if (RightClickedNode.Tag is RssChannel) // Click im Channel Knoten
            c_ChannelMenu.Show(c_Tree, p);
          else if (RightClickedNode.Tag is RssItem) // Click im Item
          {
            // Play needs a complete file. The folder can be opened while a file exists at all,
            // whether complete or partial.
            mc_PlayItem.Visible = RightClickedNode.BackColor == Color.LightGreen;
            mc_OpenContainingFolder.Visible = 
              RightClickedNode.BackColor == Color.LightGreen || 
              RightClickedNode.BackColor == Color.Yellow;
            c_ItemMenu.Show(c_Tree, p);
          }
        }
      }
    }
    //=========================================================================
    private void mc_OpenContainingFolder_Click(object sender, EventArgs e)
    {
      OpenContainingFolder(RightClickedNode);
    }
    //=========================================================================
    private void mc_OpenChannelFolder_Click(object sender, EventArgs e)
    {
      // The channel folder is taken from its first child, which is the newest item after the fill;
      // a channel with no items has none.
      RightClickedNode.Expand();
      if (RightClickedNode.Nodes.Count > 0)
        OpenContainingFolder(RightClickedNode.Nodes[0]);
    }
    //=========================================================================
    private void OpenContainingFolder(TreeNode tn)
    {
      RssItem rssItem = (RssItem)tn.Tag;
      // The directory part of TargetFolder\FileRelativePath is opened. For example, a relative
      // path of Feed\ep.mp3 opens TargetFolder\Feed in the shell, once a download has made it.
      string TargetPath = Path.GetDirectoryName(Program.MyMain.TargetFolder + "\\" +
        rssItem.FileRelativePath);
      if (!Directory.Exists(TargetPath))
        return;
      System.Diagnostics.Process p = new System.Diagnostics.Process();
      p.StartInfo.FileName = TargetPath;
      p.Start();
    }
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RssManagerForm));
      this.c_Tree = new System.Windows.Forms.TreeView();
      this.c_MenuBar = new System.Windows.Forms.MenuStrip();
      this.m_Channels = new System.Windows.Forms.ToolStripMenuItem();
      this.m_ChannelUpdate = new System.Windows.Forms.ToolStripMenuItem();
      this.m_UpdateAll = new System.Windows.Forms.ToolStripMenuItem();
      this.m_ChannelDelete = new System.Windows.Forms.ToolStripMenuItem();
      this.m_DeleteAll = new System.Windows.Forms.ToolStripMenuItem();
      this.m_DownloadChannel = new System.Windows.Forms.ToolStripMenuItem();
      this.m_Items = new System.Windows.Forms.ToolStripMenuItem();
      this.m_ItemsDownload = new System.Windows.Forms.ToolStripMenuItem();
      this.m_DownloadAll = new System.Windows.Forms.ToolStripMenuItem();
      this.c_ChannelMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mc_UpdateChannel = new System.Windows.Forms.ToolStripMenuItem();
      this.mc_DownloadChannel = new System.Windows.Forms.ToolStripMenuItem();
      this.mc_RemoveChannel = new System.Windows.Forms.ToolStripMenuItem();
      this.c_ItemMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mc_DownloadItem = new System.Windows.Forms.ToolStripMenuItem();
      this.mc_PlayItem = new System.Windows.Forms.ToolStripMenuItem();
      this.mc_OpenContainingFolder = new System.Windows.Forms.ToolStripMenuItem();
      this.mc_OpenChannelFolder = new System.Windows.Forms.ToolStripMenuItem();
      this.mc_DownloadAllAudio = new System.Windows.Forms.ToolStripMenuItem();
      this.mc_DownloadAllVideo = new System.Windows.Forms.ToolStripMenuItem();
      this.c_MenuBar.SuspendLayout();
      this.c_ChannelMenu.SuspendLayout();
      this.c_ItemMenu.SuspendLayout();
      this.SuspendLayout();
      // 
      // c_Tree
      // 
      this.c_Tree.CheckBoxes = true;
      this.c_Tree.Dock = System.Windows.Forms.DockStyle.Fill;
      this.c_Tree.Location = new System.Drawing.Point(0, 24);
      this.c_Tree.Name = "c_Tree";
      this.c_Tree.RightToLeftLayout = true;
      this.c_Tree.Size = new System.Drawing.Size(760, 573);
      this.c_Tree.TabIndex = 0;
      this.c_Tree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.c_Tree_AfterCheck);
      this.c_Tree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.c_Tree_BeforeExpand);
      this.c_Tree.DoubleClick += new System.EventHandler(this.c_Tree_DoubleClick);
      this.c_Tree.MouseUp += new System.Windows.Forms.MouseEventHandler(this.c_Tree_MouseUp);
      // 
      // c_MenuBar
      // 
      this.c_MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_Channels,
            this.m_Items});
      this.c_MenuBar.Location = new System.Drawing.Point(0, 0);
      this.c_MenuBar.Name = "c_MenuBar";
      this.c_MenuBar.Size = new System.Drawing.Size(760, 24);
      this.c_MenuBar.TabIndex = 1;
      this.c_MenuBar.Text = "menuStrip1";
      // 
      // m_Channels
      // 
      this.m_Channels.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_ChannelUpdate,
            this.m_UpdateAll,
            this.m_ChannelDelete,
            this.m_DeleteAll,
            this.m_DownloadChannel});
      this.m_Channels.Name = "m_Channels";
      this.m_Channels.Size = new System.Drawing.Size(49, 20);
      this.m_Channels.Text = "Feeds";
      // 
      // m_ChannelUpdate
      // 
      this.m_ChannelUpdate.Enabled = false;
      this.m_ChannelUpdate.Name = "m_ChannelUpdate";
      this.m_ChannelUpdate.Size = new System.Drawing.Size(266, 22);
      this.m_ChannelUpdate.Text = "Update Checked Feeds";
      this.m_ChannelUpdate.Click += new System.EventHandler(this.m_ChannelUpdate_Click);
      // 
      // m_UpdateAll
      // 
      this.m_UpdateAll.Name = "m_UpdateAll";
      this.m_UpdateAll.Size = new System.Drawing.Size(266, 22);
      this.m_UpdateAll.Text = "Update All Feeds";
      this.m_UpdateAll.Click += new System.EventHandler(this.m_UpdateAll_Click);
      // 
      // m_ChannelDelete
      // 
      this.m_ChannelDelete.Enabled = false;
      this.m_ChannelDelete.Name = "m_ChannelDelete";
      this.m_ChannelDelete.Size = new System.Drawing.Size(266, 22);
      this.m_ChannelDelete.Text = "Delete Checked Feeds";
      this.m_ChannelDelete.Click += new System.EventHandler(this.m_ChannelDelete_Click);
      // 
      // m_DeleteAll
      // 
      this.m_DeleteAll.Name = "m_DeleteAll";
      this.m_DeleteAll.Size = new System.Drawing.Size(266, 22);
      this.m_DeleteAll.Text = "Delete All Feeds";
      this.m_DeleteAll.Click += new System.EventHandler(this.m_DeleteAll_Click);
      // 
      // m_DownloadChannel
      // 
      this.m_DownloadChannel.Name = "m_DownloadChannel";
      this.m_DownloadChannel.Size = new System.Drawing.Size(266, 22);
      this.m_DownloadChannel.Text = "Download Shiurim of Selected Feeds";
      this.m_DownloadChannel.Click += new System.EventHandler(this.m_DownloadChannel_Click);
      // 
      // m_Items
      // 
      this.m_Items.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_ItemsDownload,
            this.m_DownloadAll});
      this.m_Items.Name = "m_Items";
      this.m_Items.Size = new System.Drawing.Size(60, 20);
      this.m_Items.Text = "Shiurim";
      // 
      // m_ItemsDownload
      // 
      this.m_ItemsDownload.Enabled = false;
      this.m_ItemsDownload.Name = "m_ItemsDownload";
      this.m_ItemsDownload.Size = new System.Drawing.Size(219, 22);
      this.m_ItemsDownload.Text = "Download Selected Shiurim";
      this.m_ItemsDownload.Click += new System.EventHandler(this.m_ItemsDownload_Click);
      // 
      // m_DownloadAll
      // 
      this.m_DownloadAll.Name = "m_DownloadAll";
      this.m_DownloadAll.Size = new System.Drawing.Size(219, 22);
      this.m_DownloadAll.Text = "Download All Shiurim";
      this.m_DownloadAll.Click += new System.EventHandler(this.m_DownloadAll_Click);
      // 
      // c_ChannelMenu
      // 
      this.c_ChannelMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mc_UpdateChannel,
            this.mc_DownloadChannel,
            this.mc_DownloadAllAudio,
            this.mc_DownloadAllVideo,
            this.mc_RemoveChannel,
            this.mc_OpenChannelFolder});
      this.c_ChannelMenu.Name = "c_ChannelMenu";
      this.c_ChannelMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.c_ChannelMenu.Size = new System.Drawing.Size(261, 158);
      // 
      // mc_UpdateChannel
      // 
      this.mc_UpdateChannel.Name = "mc_UpdateChannel";
      this.mc_UpdateChannel.Size = new System.Drawing.Size(260, 22);
      this.mc_UpdateChannel.Text = "Update Feed";
      this.mc_UpdateChannel.Click += new System.EventHandler(this.mc_UpdateChannel_Click);
      // 
      // mc_DownloadChannel
      // 
      this.mc_DownloadChannel.Name = "mc_DownloadChannel";
      this.mc_DownloadChannel.Size = new System.Drawing.Size(260, 22);
      this.mc_DownloadChannel.Text = "Download All Feed\'s Shiurim";
      this.mc_DownloadChannel.Click += new System.EventHandler(this.mc_DownloadChannel_Click);
      // 
      // mc_RemoveChannel
      // 
      this.mc_RemoveChannel.Name = "mc_RemoveChannel";
      this.mc_RemoveChannel.Size = new System.Drawing.Size(260, 22);
      this.mc_RemoveChannel.Text = "Delete Feed";
      this.mc_RemoveChannel.Click += new System.EventHandler(this.mc_RemoveChannel_Click);
      // 
      // c_ItemMenu
      // 
      this.c_ItemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mc_DownloadItem,
            this.mc_PlayItem,
            this.mc_OpenContainingFolder});
      this.c_ItemMenu.Name = "c_ItemMenu";
      this.c_ItemMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.c_ItemMenu.Size = new System.Drawing.Size(202, 70);
      // 
      // mc_DownloadItem
      // 
      this.mc_DownloadItem.Name = "mc_DownloadItem";
      this.mc_DownloadItem.Size = new System.Drawing.Size(201, 22);
      this.mc_DownloadItem.Text = "Download this Shiur";
      this.mc_DownloadItem.Click += new System.EventHandler(this.mc_DownloadItem_Click);
      // 
      // mc_PlayItem
      // 
      this.mc_PlayItem.Name = "mc_PlayItem";
      this.mc_PlayItem.Size = new System.Drawing.Size(201, 22);
      this.mc_PlayItem.Text = "Play this Shiur";
      this.mc_PlayItem.Click += new System.EventHandler(this.mc_PlayItem_Click);
      // 
      // mc_OpenContainingFolder
      // 
      this.mc_OpenContainingFolder.Name = "mc_OpenContainingFolder";
      this.mc_OpenContainingFolder.Size = new System.Drawing.Size(201, 22);
      this.mc_OpenContainingFolder.Text = "Open Containing Folder";
      this.mc_OpenContainingFolder.Click += new System.EventHandler(this.mc_OpenContainingFolder_Click);
      // 
      // mc_OpenChannelFolder
      // 
      this.mc_OpenChannelFolder.Name = "mc_OpenChannelFolder";
      this.mc_OpenChannelFolder.Size = new System.Drawing.Size(260, 22);
      this.mc_OpenChannelFolder.Text = "Open Containing Folder";
      this.mc_OpenChannelFolder.Click += new System.EventHandler(this.mc_OpenChannelFolder_Click);
      // 
      // mc_DownloadAllAudio
      // 
      this.mc_DownloadAllAudio.Name = "mc_DownloadAllAudio";
      this.mc_DownloadAllAudio.Size = new System.Drawing.Size(260, 22);
      this.mc_DownloadAllAudio.Text = "Download All Feed\'s Audio Shiurim";
      this.mc_DownloadAllAudio.Click += new System.EventHandler(this.mc_DownloadAllAudio_Click);
      // 
      // mc_DownloadAllVideo
      // 
      this.mc_DownloadAllVideo.Name = "mc_DownloadAllVideo";
      this.mc_DownloadAllVideo.Size = new System.Drawing.Size(260, 22);
      this.mc_DownloadAllVideo.Text = "Download All Feed\'s Video Shiurim";
      this.mc_DownloadAllVideo.Click += new System.EventHandler(this.mc_DownloadAllVideo_Click);
      // 
      // RssManagerForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(760, 597);
      this.Controls.Add(this.c_Tree);
      this.Controls.Add(this.c_MenuBar);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MainMenuStrip = this.c_MenuBar;
      this.Name = "RssManagerForm";
      this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.RightToLeftLayout = true;
      this.Text = "Rss Manager - ניהול מינויים לסדרות שיעורים";
      this.Load += new System.EventHandler(this.RssManagerForm_Load);
      this.c_MenuBar.ResumeLayout(false);
      this.c_MenuBar.PerformLayout();
      this.c_ChannelMenu.ResumeLayout(false);
      this.c_ItemMenu.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    /// <summary>
    /// Holds the two context menus, so Dispose releases them through it.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Holds two levels: channel nodes tagged with an RssChannel and item nodes tagged with an
    /// RssItem. Item BackColor stores the download state that other handlers read back.
    /// </summary>
    private TreeView c_Tree;
    private MenuStrip c_MenuBar;
    private ToolStripMenuItem m_Channels;
    private ToolStripMenuItem m_Items;
    private ToolStripMenuItem m_ChannelUpdate;
    private ToolStripMenuItem m_ChannelDelete;
    private ToolStripMenuItem m_ItemsDownload;
    private ToolStripMenuItem m_UpdateAll;
    private ToolStripMenuItem m_DeleteAll;
    private ToolStripMenuItem m_DownloadAll;
    private ContextMenuStrip c_ChannelMenu;
    private ToolStripMenuItem mc_UpdateChannel;
    private ToolStripMenuItem mc_DownloadChannel;
    private ToolStripMenuItem mc_RemoveChannel;
    private ContextMenuStrip c_ItemMenu;
    private ToolStripMenuItem mc_DownloadItem;
    private ToolStripMenuItem mc_PlayItem;
    private ToolStripMenuItem mc_OpenChannelFolder;
    private ToolStripMenuItem mc_OpenContainingFolder;
    private ToolStripMenuItem m_DownloadChannel;
    private ToolStripMenuItem mc_DownloadAllAudio;
    private ToolStripMenuItem mc_DownloadAllVideo;

    //=========================================================================
  }
}
