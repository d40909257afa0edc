namespace INVLite
{
    public partial class fmLogin
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtLoginName;
        private System.Windows.Forms.TextBox txtPasswordCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlBaseSubject;
        private System.Windows.Forms.PictureBox picInfo;
        private System.Windows.Forms.Label label3;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmLogin));
            this.txtLoginName = new System.Windows.Forms.TextBox();
            this.txtPasswordCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlBaseSubject = new System.Windows.Forms.Panel();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlBaseSubject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Image = null;
            this.btnCancel.Location = new System.Drawing.Point(317, 168);
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Exit";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOK.Image = null;
            this.btnOK.Location = new System.Drawing.Point(231, 167);
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "Sign In";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtLoginName
            // 
            this.txtLoginName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoginName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtLoginName.Location = new System.Drawing.Point(122, 79);
            this.txtLoginName.MaxLength = 15;
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new System.Drawing.Size(282, 20);
            this.txtLoginName.TabIndex = 1;
            // 
            // txtPasswordCode
            // 
            this.txtPasswordCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPasswordCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPasswordCode.Location = new System.Drawing.Point(122, 110);
            this.txtPasswordCode.MaxLength = 10;
            this.txtPasswordCode.Name = "txtPasswordCode";
            this.txtPasswordCode.PasswordChar = '*';
            this.txtPasswordCode.Size = new System.Drawing.Size(282, 20);
            this.txtPasswordCode.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(38, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 21);
            this.label1.TabIndex = 5;
            this.label1.Text = "Log In Name:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(54, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "Password:";
            // 
            // pnlBaseSubject
            // 
            this.pnlBaseSubject.BackColor = System.Drawing.Color.White;
            this.pnlBaseSubject.Controls.Add(this.picInfo);
            this.pnlBaseSubject.Controls.Add(this.label3);
            this.pnlBaseSubject.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaseSubject.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pnlBaseSubject.Location = new System.Drawing.Point(0, 0);
            this.pnlBaseSubject.Name = "pnlBaseSubject";
            this.pnlBaseSubject.Size = new System.Drawing.Size(421, 45);
            this.pnlBaseSubject.TabIndex = 8;
            // 
            // picInfo
            // 
            this.picInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picInfo.Image = ((System.Drawing.Image)(resources.GetObject("picInfo.Image")));
            this.picInfo.InitialImage = ((System.Drawing.Image)(resources.GetObject("picInfo.InitialImage")));
            this.picInfo.Location = new System.Drawing.Point(3, 4);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(36, 45);
            this.picInfo.TabIndex = 8;
            this.picInfo.TabStop = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(45, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(212, 21);
            this.label3.TabIndex = 7;
            this.label3.Text = "登入系統";
            // 
            // fmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.ClientSize = new System.Drawing.Size(421, 195);
            this.Controls.Add(this.pnlBaseSubject);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPasswordCode);
            this.Controls.Add(this.txtLoginName);
            this.Name = "fmLogin";
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.fmLogin_Load);
            this.Shown += new System.EventHandler(this.fmLogin_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmLogin_FormClosing);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtLoginName, 0);
            this.Controls.SetChildIndex(this.txtPasswordCode, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.pnlBaseSubject, 0);
            this.pnlBaseSubject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
