namespace INVLite
{
    partial class fmBackupRestore
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlBaseSubject = new System.Windows.Forms.Panel();
            this.lblSubject = new System.Windows.Forms.Label();
            this.grpBackup = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSQLiteFile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBackupFolder = new System.Windows.Forms.TextBox();
            this.btnBackup = new System.Windows.Forms.Button();
            this.grpRestore = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRestoreFile = new System.Windows.Forms.TextBox();
            this.btnRestoreFile = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlBaseSubject.SuspendLayout();
            this.grpBackup.SuspendLayout();
            this.grpRestore.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseSubject
            // 
            this.pnlBaseSubject.BackColor = System.Drawing.Color.White;
            this.pnlBaseSubject.Controls.Add(this.lblSubject);
            this.pnlBaseSubject.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaseSubject.Location = new System.Drawing.Point(0, 0);
            this.pnlBaseSubject.Name = "pnlBaseSubject";
            this.pnlBaseSubject.Size = new System.Drawing.Size(500, 45);
            this.pnlBaseSubject.TabIndex = 0;
            // 
            // lblSubject
            // 
            this.lblSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSubject.ForeColor = System.Drawing.Color.Black;
            this.lblSubject.Location = new System.Drawing.Point(15, 15);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(300, 21);
            this.lblSubject.TabIndex = 0;
            this.lblSubject.Text = "資料庫備份 / 還原";
            // 
            // grpBackup
            // 
            this.grpBackup.Controls.Add(this.label1);
            this.grpBackup.Controls.Add(this.txtSQLiteFile);
            this.grpBackup.Controls.Add(this.label2);
            this.grpBackup.Controls.Add(this.txtBackupFolder);
            this.grpBackup.Controls.Add(this.btnBackup);
            this.grpBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBackup.Location = new System.Drawing.Point(12, 55);
            this.grpBackup.Name = "grpBackup";
            this.grpBackup.Size = new System.Drawing.Size(476, 110);
            this.grpBackup.TabIndex = 1;
            this.grpBackup.TabStop = false;
            this.grpBackup.Text = "備份";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "資料庫檔案";
            // 
            // txtSQLiteFile
            // 
            this.txtSQLiteFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSQLiteFile.ForeColor = System.Drawing.Color.Navy;
            this.txtSQLiteFile.Location = new System.Drawing.Point(95, 23);
            this.txtSQLiteFile.Name = "txtSQLiteFile";
            this.txtSQLiteFile.ReadOnly = true;
            this.txtSQLiteFile.Size = new System.Drawing.Size(365, 21);
            this.txtSQLiteFile.TabIndex = 1;
            this.txtSQLiteFile.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "備份目錄";
            // 
            // txtBackupFolder
            // 
            this.txtBackupFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBackupFolder.ForeColor = System.Drawing.Color.Navy;
            this.txtBackupFolder.Location = new System.Drawing.Point(95, 52);
            this.txtBackupFolder.Name = "txtBackupFolder";
            this.txtBackupFolder.ReadOnly = true;
            this.txtBackupFolder.Size = new System.Drawing.Size(365, 21);
            this.txtBackupFolder.TabIndex = 3;
            this.txtBackupFolder.TabStop = false;
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(380, 79);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(80, 25);
            this.btnBackup.TabIndex = 4;
            this.btnBackup.Text = "立即備份";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // grpRestore
            // 
            this.grpRestore.Controls.Add(this.label3);
            this.grpRestore.Controls.Add(this.txtRestoreFile);
            this.grpRestore.Controls.Add(this.btnRestoreFile);
            this.grpRestore.Controls.Add(this.btnRestore);
            this.grpRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpRestore.Location = new System.Drawing.Point(12, 175);
            this.grpRestore.Name = "grpRestore";
            this.grpRestore.Size = new System.Drawing.Size(476, 85);
            this.grpRestore.TabIndex = 2;
            this.grpRestore.TabStop = false;
            this.grpRestore.Text = "還原";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "備份檔案";
            // 
            // txtRestoreFile
            // 
            this.txtRestoreFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRestoreFile.ForeColor = System.Drawing.Color.Navy;
            this.txtRestoreFile.Location = new System.Drawing.Point(95, 23);
            this.txtRestoreFile.Name = "txtRestoreFile";
            this.txtRestoreFile.ReadOnly = true;
            this.txtRestoreFile.Size = new System.Drawing.Size(337, 21);
            this.txtRestoreFile.TabIndex = 1;
            this.txtRestoreFile.TabStop = false;
            // 
            // btnRestoreFile
            // 
            this.btnRestoreFile.BackColor = System.Drawing.Color.Orange;
            this.btnRestoreFile.Location = new System.Drawing.Point(436, 23);
            this.btnRestoreFile.Name = "btnRestoreFile";
            this.btnRestoreFile.Size = new System.Drawing.Size(24, 21);
            this.btnRestoreFile.TabIndex = 2;
            this.btnRestoreFile.Text = "...";
            this.btnRestoreFile.UseVisualStyleBackColor = false;
            this.btnRestoreFile.Click += new System.EventHandler(this.btnRestoreFile_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(380, 52);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(80, 25);
            this.btnRestore.TabIndex = 3;
            this.btnRestore.Text = "還原";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnClose.Location = new System.Drawing.Point(408, 270);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "離開";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // fmBackupRestore
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(500, 305);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpRestore);
            this.Controls.Add(this.grpBackup);
            this.Controls.Add(this.pnlBaseSubject);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmBackupRestore";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "備份 / 還原";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.fmBackupRestore_Load);
            this.pnlBaseSubject.ResumeLayout(false);
            this.grpBackup.ResumeLayout(false);
            this.grpBackup.PerformLayout();
            this.grpRestore.ResumeLayout(false);
            this.grpRestore.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBaseSubject;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.GroupBox grpBackup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSQLiteFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBackupFolder;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.GroupBox grpRestore;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRestoreFile;
        private System.Windows.Forms.Button btnRestoreFile;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnClose;
    }
}
