namespace ZalveNia
{
    partial class GetUserDetails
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
            this.c_Title = new System.Windows.Forms.Label();
            this.c_NameTitle = new System.Windows.Forms.Label();
            this.c_Name = new System.Windows.Forms.TextBox();
            this.c_Phone = new System.Windows.Forms.TextBox();
            this.c_PhoneTitle = new System.Windows.Forms.Label();
            this.c_Email = new System.Windows.Forms.TextBox();
            this.c_EmailTitle = new System.Windows.Forms.Label();
            this.c_Save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // c_Title
            // 
            this.c_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.c_Title.Location = new System.Drawing.Point(12, 24);
            this.c_Title.Name = "c_Title";
            this.c_Title.Size = new System.Drawing.Size(414, 32);
            this.c_Title.TabIndex = 0;
            this.c_Title.Text = "Please provide your details";
            this.c_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c_NameTitle
            // 
            this.c_NameTitle.AutoSize = true;
            this.c_NameTitle.Location = new System.Drawing.Point(46, 102);
            this.c_NameTitle.Name = "c_NameTitle";
            this.c_NameTitle.Size = new System.Drawing.Size(35, 13);
            this.c_NameTitle.TabIndex = 1;
            this.c_NameTitle.Text = "Name";
            // 
            // c_Name
            // 
            this.c_Name.Location = new System.Drawing.Point(131, 99);
            this.c_Name.Name = "c_Name";
            this.c_Name.Size = new System.Drawing.Size(231, 20);
            this.c_Name.TabIndex = 2;
            // 
            // c_Phone
            // 
            this.c_Phone.Location = new System.Drawing.Point(131, 137);
            this.c_Phone.Name = "c_Phone";
            this.c_Phone.Size = new System.Drawing.Size(231, 20);
            this.c_Phone.TabIndex = 4;
            // 
            // c_PhoneTitle
            // 
            this.c_PhoneTitle.AutoSize = true;
            this.c_PhoneTitle.Location = new System.Drawing.Point(46, 140);
            this.c_PhoneTitle.Name = "c_PhoneTitle";
            this.c_PhoneTitle.Size = new System.Drawing.Size(38, 13);
            this.c_PhoneTitle.TabIndex = 3;
            this.c_PhoneTitle.Text = "Phone";
            // 
            // c_Email
            // 
            this.c_Email.Location = new System.Drawing.Point(131, 180);
            this.c_Email.Name = "c_Email";
            this.c_Email.Size = new System.Drawing.Size(231, 20);
            this.c_Email.TabIndex = 6;
            // 
            // c_EmailTitle
            // 
            this.c_EmailTitle.AutoSize = true;
            this.c_EmailTitle.Location = new System.Drawing.Point(46, 183);
            this.c_EmailTitle.Name = "c_EmailTitle";
            this.c_EmailTitle.Size = new System.Drawing.Size(75, 13);
            this.c_EmailTitle.TabIndex = 5;
            this.c_EmailTitle.Text = "Email (if exists)";
            // 
            // c_Save
            // 
            this.c_Save.Location = new System.Drawing.Point(179, 247);
            this.c_Save.Name = "c_Save";
            this.c_Save.Size = new System.Drawing.Size(75, 23);
            this.c_Save.TabIndex = 7;
            this.c_Save.Text = "Save";
            this.c_Save.UseVisualStyleBackColor = true;
            this.c_Save.Click += new System.EventHandler(this.c_Save_Click);
            // 
            // GetUserDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 341);
            this.Controls.Add(this.c_Save);
            this.Controls.Add(this.c_Email);
            this.Controls.Add(this.c_EmailTitle);
            this.Controls.Add(this.c_Phone);
            this.Controls.Add(this.c_PhoneTitle);
            this.Controls.Add(this.c_Name);
            this.Controls.Add(this.c_NameTitle);
            this.Controls.Add(this.c_Title);
            this.Name = "GetUserDetails";
            this.Text = "GetUserDetails";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GetUserDetails_FormClosing);
            this.Load += new System.EventHandler(this.GetUserDetails_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label c_Title;
        private System.Windows.Forms.Label c_NameTitle;
        private System.Windows.Forms.TextBox c_Name;
        private System.Windows.Forms.TextBox c_Phone;
        private System.Windows.Forms.Label c_PhoneTitle;
        private System.Windows.Forms.TextBox c_Email;
        private System.Windows.Forms.Label c_EmailTitle;
        private System.Windows.Forms.Button c_Save;
    }
}
