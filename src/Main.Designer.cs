namespace ZalveNia
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.c_MenuBar = new System.Windows.Forms.MenuStrip();
            this.m_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.m_RssManager = new System.Windows.Forms.ToolStripMenuItem();
            this.m_UserDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.m_BurnCd = new System.Windows.Forms.ToolStripMenuItem();
            this.c_Cart = new System.Windows.Forms.DataGridView();
            this.c_NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_RavColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_StatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_ProgressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_DownloadColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.c_DeleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.c_DevicePanel = new System.Windows.Forms.Panel();
            this.c_DeviceFiles = new System.Windows.Forms.TreeView();
            this.c_DeleteDeviceFile = new System.Windows.Forms.Button();
            this.c_CdItems = new System.Windows.Forms.ListView();
            this.c_CdNameHeader = new System.Windows.Forms.ColumnHeader();
            this.c_CdSizeHeader = new System.Windows.Forms.ColumnHeader();
            this.c_Devices = new System.Windows.Forms.ListBox();
            this.c_NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.c_DeviceTimer = new System.Windows.Forms.Timer(this.components);
            this.c_MenuBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_Cart)).BeginInit();
            this.c_DevicePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // c_MenuBar
            // 
            this.c_MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_Tools});
            this.c_MenuBar.Location = new System.Drawing.Point(0, 0);
            this.c_MenuBar.Name = "c_MenuBar";
            this.c_MenuBar.Size = new System.Drawing.Size(984, 24);
            this.c_MenuBar.TabIndex = 0;
            // 
            // m_Tools
            // 
            this.m_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_RssManager,
            this.m_UserDetails,
            this.m_BurnCd});
            this.m_Tools.Name = "m_Tools";
            this.m_Tools.Size = new System.Drawing.Size(48, 20);
            this.m_Tools.Text = "Tools";
            // 
            // m_RssManager
            // 
            this.m_RssManager.Name = "m_RssManager";
            this.m_RssManager.Size = new System.Drawing.Size(180, 22);
            this.m_RssManager.Text = "Rss Manager";
            this.m_RssManager.Click += new System.EventHandler(this.m_RssManager_Click);
            // 
            // m_UserDetails
            // 
            this.m_UserDetails.Name = "m_UserDetails";
            this.m_UserDetails.Size = new System.Drawing.Size(180, 22);
            this.m_UserDetails.Text = "User Details";
            this.m_UserDetails.Click += new System.EventHandler(this.m_UserDetails_Click);
            // 
            // m_BurnCd
            // 
            this.m_BurnCd.Name = "m_BurnCd";
            this.m_BurnCd.Size = new System.Drawing.Size(180, 22);
            this.m_BurnCd.Text = "Burn CD";
            this.m_BurnCd.Click += new System.EventHandler(this.m_BurnCd_Click);
            // 
            // c_Cart
            // 
            this.c_Cart.AllowUserToAddRows = false;
            this.c_Cart.AllowUserToDeleteRows = false;
            this.c_Cart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_NameColumn,
            this.c_RavColumn,
            this.c_StatusColumn,
            this.c_ProgressColumn,
            this.c_DownloadColumn,
            this.c_DeleteColumn});
            this.c_Cart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c_Cart.Location = new System.Drawing.Point(0, 24);
            this.c_Cart.Name = "c_Cart";
            this.c_Cart.ReadOnly = true;
            this.c_Cart.RowHeadersVisible = false;
            this.c_Cart.Size = new System.Drawing.Size(684, 537);
            this.c_Cart.TabIndex = 1;
            this.c_Cart.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.c_Cart_CellContentClick);
            // 
            // c_NameColumn
            // 
            this.c_NameColumn.HeaderText = "Name";
            this.c_NameColumn.Name = "c_NameColumn";
            this.c_NameColumn.Width = 220;
            // 
            // c_RavColumn
            // 
            this.c_RavColumn.HeaderText = "Rav";
            this.c_RavColumn.Name = "c_RavColumn";
            this.c_RavColumn.Width = 140;
            // 
            // c_StatusColumn
            // 
            this.c_StatusColumn.HeaderText = "Status";
            this.c_StatusColumn.Name = "c_StatusColumn";
            this.c_StatusColumn.Width = 90;
            // 
            // c_ProgressColumn
            // 
            this.c_ProgressColumn.HeaderText = "Progress";
            this.c_ProgressColumn.Name = "c_ProgressColumn";
            this.c_ProgressColumn.Width = 60;
            // 
            // c_DownloadColumn
            // 
            this.c_DownloadColumn.HeaderText = "";
            this.c_DownloadColumn.Name = "c_DownloadColumn";
            this.c_DownloadColumn.Text = "Download";
            this.c_DownloadColumn.UseColumnTextForButtonValue = true;
            this.c_DownloadColumn.Width = 80;
            // 
            // c_DeleteColumn
            // 
            this.c_DeleteColumn.HeaderText = "";
            this.c_DeleteColumn.Name = "c_DeleteColumn";
            this.c_DeleteColumn.Text = "Delete";
            this.c_DeleteColumn.UseColumnTextForButtonValue = true;
            this.c_DeleteColumn.Width = 80;
            // 
            // c_DevicePanel
            // 
            this.c_DevicePanel.Controls.Add(this.c_DeviceFiles);
            this.c_DevicePanel.Controls.Add(this.c_DeleteDeviceFile);
            this.c_DevicePanel.Controls.Add(this.c_CdItems);
            this.c_DevicePanel.Controls.Add(this.c_Devices);
            this.c_DevicePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.c_DevicePanel.Location = new System.Drawing.Point(684, 24);
            this.c_DevicePanel.Name = "c_DevicePanel";
            this.c_DevicePanel.Size = new System.Drawing.Size(300, 537);
            this.c_DevicePanel.TabIndex = 2;
            // 
            // c_DeviceFiles
            // 
            this.c_DeviceFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c_DeviceFiles.HideSelection = false;
            this.c_DeviceFiles.Location = new System.Drawing.Point(0, 121);
            this.c_DeviceFiles.Name = "c_DeviceFiles";
            this.c_DeviceFiles.Size = new System.Drawing.Size(300, 273);
            this.c_DeviceFiles.TabIndex = 1;
            // 
            // c_DeleteDeviceFile
            // 
            this.c_DeleteDeviceFile.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c_DeleteDeviceFile.Enabled = false;
            this.c_DeleteDeviceFile.Location = new System.Drawing.Point(0, 394);
            this.c_DeleteDeviceFile.Name = "c_DeleteDeviceFile";
            this.c_DeleteDeviceFile.Size = new System.Drawing.Size(300, 23);
            this.c_DeleteDeviceFile.TabIndex = 2;
            this.c_DeleteDeviceFile.Text = "Delete";
            this.c_DeleteDeviceFile.Click += new System.EventHandler(this.c_DeleteDeviceFile_Click);
            // 
            // c_CdItems
            // 
            this.c_CdItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.c_CdNameHeader,
            this.c_CdSizeHeader});
            this.c_CdItems.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c_CdItems.Location = new System.Drawing.Point(0, 417);
            this.c_CdItems.Name = "c_CdItems";
            this.c_CdItems.Size = new System.Drawing.Size(300, 120);
            this.c_CdItems.TabIndex = 3;
            this.c_CdItems.View = System.Windows.Forms.View.Details;
            this.c_CdItems.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.c_CdItems_ColumnClick);
            // 
            // c_CdNameHeader
            // 
            this.c_CdNameHeader.Text = "Name";
            this.c_CdNameHeader.Width = 200;
            // 
            // c_CdSizeHeader
            // 
            this.c_CdSizeHeader.Text = "Size";
            this.c_CdSizeHeader.Width = 80;
            // 
            // c_Devices
            // 
            this.c_Devices.Dock = System.Windows.Forms.DockStyle.Top;
            this.c_Devices.FormattingEnabled = true;
            this.c_Devices.Location = new System.Drawing.Point(0, 0);
            this.c_Devices.Name = "c_Devices";
            this.c_Devices.Size = new System.Drawing.Size(300, 121);
            this.c_Devices.TabIndex = 0;
            this.c_Devices.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.c_Devices_Format);
            this.c_Devices.SelectedIndexChanged += new System.EventHandler(this.c_Devices_SelectedIndexChanged);
            // 
            // c_NotifyIcon
            // 
            this.c_NotifyIcon.Text = "ZalveNia";
            this.c_NotifyIcon.Visible = true;
            // 
            // c_DeviceTimer
            // 
            this.c_DeviceTimer.Interval = 3000;
            this.c_DeviceTimer.Tick += new System.EventHandler(this.c_DeviceTimer_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.c_Cart);
            this.Controls.Add(this.c_DevicePanel);
            this.Controls.Add(this.c_MenuBar);
            this.MainMenuStrip = this.c_MenuBar;
            this.Name = "Main";
            this.Text = "Lessons Cart";
            this.Load += new System.EventHandler(this.Main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.c_MenuBar.ResumeLayout(false);
            this.c_MenuBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_Cart)).EndInit();
            this.c_DevicePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip c_MenuBar;
        private System.Windows.Forms.ToolStripMenuItem m_Tools;
        private System.Windows.Forms.ToolStripMenuItem m_RssManager;
        private System.Windows.Forms.ToolStripMenuItem m_UserDetails;
        private System.Windows.Forms.ToolStripMenuItem m_BurnCd;
        private System.Windows.Forms.DataGridView c_Cart;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_NameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_RavColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_StatusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_ProgressColumn;
        private System.Windows.Forms.DataGridViewButtonColumn c_DownloadColumn;
        private System.Windows.Forms.DataGridViewButtonColumn c_DeleteColumn;
        private System.Windows.Forms.Panel c_DevicePanel;
        private System.Windows.Forms.TreeView c_DeviceFiles;
        private System.Windows.Forms.Button c_DeleteDeviceFile;
        private System.Windows.Forms.ListView c_CdItems;
        private System.Windows.Forms.ColumnHeader c_CdNameHeader;
        private System.Windows.Forms.ColumnHeader c_CdSizeHeader;
        private System.Windows.Forms.ListBox c_Devices;
        private System.Windows.Forms.NotifyIcon c_NotifyIcon;
        private System.Windows.Forms.Timer c_DeviceTimer;
    }
}
