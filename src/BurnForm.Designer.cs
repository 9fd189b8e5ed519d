namespace ZalveNia
{
    partial class BurnForm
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
            this.c_Progress = new System.Windows.Forms.ProgressBar();
            this.c_Status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // c_Progress
            // 
            this.c_Progress.Location = new System.Drawing.Point(12, 20);
            this.c_Progress.Name = "c_Progress";
            this.c_Progress.Size = new System.Drawing.Size(360, 23);
            this.c_Progress.TabIndex = 0;
            // 
            // c_Status
            // 
            this.c_Status.Location = new System.Drawing.Point(12, 56);
            this.c_Status.Name = "c_Status";
            this.c_Status.Size = new System.Drawing.Size(360, 23);
            this.c_Status.TabIndex = 1;
            this.c_Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BurnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 96);
            this.Controls.Add(this.c_Status);
            this.Controls.Add(this.c_Progress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "BurnForm";
            this.Text = "Burn CD";
            this.Shown += new System.EventHandler(this.BurnForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BurnForm_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar c_Progress;
        private System.Windows.Forms.Label c_Status;
    }
}
