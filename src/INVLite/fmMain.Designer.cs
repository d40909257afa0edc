namespace INVLite
{
    partial class fmMain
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmMain));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusBar = new System.Windows.Forms.ToolStripStatusLabel();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ttBase = new System.Windows.Forms.ToolStripMenuItem();
            this.m1FrmItems = new System.Windows.Forms.ToolStripMenuItem();
            this.m1FrmSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.m1FrmClient = new System.Windows.Forms.ToolStripMenuItem();
            this.m1FrmCorpSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.ttClose = new System.Windows.Forms.ToolStripMenuItem();
            this.m0FrmTripleForm = new System.Windows.Forms.ToolStripMenuItem();
            this.m1FrmTripleForm = new System.Windows.Forms.ToolStripMenuItem();
            this.m0RptTripleForm = new System.Windows.Forms.ToolStripMenuItem();
            this.m0FrmItems = new System.Windows.Forms.ToolStripMenuItem();
            this.m0FrmSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.m0FrmClient = new System.Windows.Forms.ToolStripMenuItem();
            this.m0FrmItemsImport = new System.Windows.Forms.ToolStripMenuItem();
            this.m0FrmCorpSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ttAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.m1About = new System.Windows.Forms.ToolStripMenuItem();
            this.m1FrmPWChange = new System.Windows.Forms.ToolStripMenuItem();
            this.m1Close = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabForms = new System.Windows.Forms.TabControl();
            this.statusStrip1.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusBar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 719);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 21, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatusBar
            // 
            this.StatusBar.BackColor = System.Drawing.SystemColors.Control;
            this.StatusBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(993, 17);
            this.StatusBar.Spring = true;
            this.StatusBar.Text = "Status Message";
            this.StatusBar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.AutoSize = false;
            this.MenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.MenuStrip1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ttBase,
            this.m0FrmTripleForm,
            this.m0RptTripleForm,
            this.m0FrmItems,
            this.m0FrmSupplier,
            this.m0FrmClient,
            this.m0FrmItemsImport,
            this.m0FrmCorpSetting,
            this.m1FrmPWChange,
            this.ttAdmin,
            this.m1Close});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Padding = new System.Windows.Forms.Padding(15, 5, 0, 5);
            this.MenuStrip1.Size = new System.Drawing.Size(1016, 30);
            this.MenuStrip1.TabIndex = 3;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // ttBase
            // 
            this.ttBase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m1FrmItems,
            this.m1FrmSupplier,
            this.m1FrmClient,
            this.m1FrmCorpSetting,
            this.ToolStripMenuItem1,
            this.ttClose});
            this.ttBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ttBase.Margin = new System.Windows.Forms.Padding(0, 0, 0, -6);
            this.ttBase.Name = "ttBase";
            this.ttBase.Size = new System.Drawing.Size(67, 26);
            this.ttBase.Text = "基本資料";
            this.ttBase.Visible = false;
            // 
            // m1FrmItems
            // 
            this.m1FrmItems.Name = "m1FrmItems";
            this.m1FrmItems.Size = new System.Drawing.Size(170, 22);
            this.m1FrmItems.Tag = "frmItems";
            this.m1FrmItems.Text = "品名資料設定";
            this.m1FrmItems.Click += new System.EventHandler(this.m1Frm_Click);
            // 
            // m1FrmSupplier
            // 
            this.m1FrmSupplier.Name = "m1FrmSupplier";
            this.m1FrmSupplier.Size = new System.Drawing.Size(170, 22);
            this.m1FrmSupplier.Tag = "frmSupplier";
            this.m1FrmSupplier.Text = "供應商資料";
            this.m1FrmSupplier.Click += new System.EventHandler(this.m1Frm_Click);
            // 
            // m1FrmClient
            // 
            this.m1FrmClient.Name = "m1FrmClient";
            this.m1FrmClient.Size = new System.Drawing.Size(170, 22);
            this.m1FrmClient.Tag = "frmClient";
            this.m1FrmClient.Text = "客戶資料";
            this.m1FrmClient.Click += new System.EventHandler(this.m1Frm_Click);
            // 
            // m1FrmCorpSetting
            // 
            this.m1FrmCorpSetting.Name = "m1FrmCorpSetting";
            this.m1FrmCorpSetting.Size = new System.Drawing.Size(170, 22);
            this.m1FrmCorpSetting.Tag = "frmCorpSetting";
            this.m1FrmCorpSetting.Text = "公司基本資料設定";
            this.m1FrmCorpSetting.Click += new System.EventHandler(this.m1Frm_Click);
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(167, 6);
            // 
            // ttClose
            // 
            this.ttClose.Name = "ttClose";
            this.ttClose.Size = new System.Drawing.Size(170, 22);
            this.ttClose.Text = "離開系統";
            this.ttClose.Click += new System.EventHandler(this.m1Close_Click);
            // 
            // m0FrmTripleForm
            // 
            this.m0FrmTripleForm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m1FrmTripleForm});
            this.m0FrmTripleForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m0FrmTripleForm.Margin = new System.Windows.Forms.Padding(0, 0, 0, -6);
            this.m0FrmTripleForm.Name = "m0FrmTripleForm";
            this.m0FrmTripleForm.Size = new System.Drawing.Size(55, 26);
            this.m0FrmTripleForm.Tag = "frmTripleForm";
            this.m0FrmTripleForm.Text = "三聯單";
            this.m0FrmTripleForm.Click += new System.EventHandler(this.m1Frm_Click);
            // 
            // m1FrmTripleForm
            // 
            this.m1FrmTripleForm.Name = "m1FrmTripleForm";
            this.m1FrmTripleForm.Size = new System.Drawing.Size(152, 22);
            this.m1FrmTripleForm.Tag = "frmTripleForm";
            this.m1FrmTripleForm.Text = "三聯單";
            this.m1FrmTripleForm.Visible = false;
            this.m1FrmTripleForm.Click += new System.EventHandler(this.m1Frm_Click);
            // 
            // m0RptTripleForm
            // 
            this.m0RptTripleForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m0RptTripleForm.Margin = new System.Windows.Forms.Padding(0, 0, 0, -6);
            this.m0RptTripleForm.Name = "m0RptTripleForm";
            this.m0RptTripleForm.Size = new System.Drawing.Size(79, 26);
            this.m0RptTripleForm.Tag = "rptTripleForm";
            this.m0RptTripleForm.Text = "三聯單報表";
            this.m0RptTripleForm.Click += new System.EventHandler(this.m1Frm_Click);
            // 
            // m0FrmItems
            // 
            this.m0FrmItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m0FrmItems.Margin = new System.Windows.Forms.Padding(0, 0, 0, -6);
            this.m0FrmItems.Name = "m0FrmItems";
            this.m0FrmItems.Size = new System.Drawing.Size(91, 26);
            this.m0FrmItems.Tag = "frmItems";
            this.m0FrmItems.Text = "品名資料設定";
            this.m0FrmItems.Click += new System.EventHandler(this.m1Frm_Click);
            // 
            // m0FrmSupplier
            // 
            this.m0FrmSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m0FrmSupplier.Margin = new System.Windows.Forms.Padding(0, 0, 0, -6);
            this.m0FrmSupplier.Name = "m0FrmSupplier";
            this.m0FrmSupplier.Size = new System.Drawing.Size(79, 26);
            this.m0FrmSupplier.Tag = "frmSupplier";
            this.m0FrmSupplier.Text = "供應商資料";
            this.m0FrmSupplier.Click += new System.EventHandler(this.m1Frm_Click);
            // 
            // m0FrmClient
            // 
            this.m0FrmClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m0FrmClient.Margin = new System.Windows.Forms.Padding(0, 0, 0, -6);
            this.m0FrmClient.Name = "m0FrmClient";
            this.m0FrmClient.Size = new System.Drawing.Size(91, 26);
            this.m0FrmClient.Tag = "frmClient";
            this.m0FrmClient.Text = "客戶資料設定";
            this.m0FrmClient.Click += new System.EventHandler(this.m1Frm_Click);
            // 
            // m0FrmItemsImport
            // 
            this.m0FrmItemsImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m0FrmItemsImport.Margin = new System.Windows.Forms.Padding(0, 0, 0, -6);
            this.m0FrmItemsImport.Name = "m0FrmItemsImport";
            this.m0FrmItemsImport.Size = new System.Drawing.Size(67, 26);
            this.m0FrmItemsImport.Tag = "frmItemsImport";
            this.m0FrmItemsImport.Text = "資料匯入";
            this.m0FrmItemsImport.Click += new System.EventHandler(this.m1Frm_Click);
            // 
            // m0FrmCorpSetting
            // 
            this.m0FrmCorpSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m0FrmCorpSetting.Margin = new System.Windows.Forms.Padding(0, 0, 0, -6);
            this.m0FrmCorpSetting.Name = "m0FrmCorpSetting";
            this.m0FrmCorpSetting.Size = new System.Drawing.Size(67, 26);
            this.m0FrmCorpSetting.Tag = "frmCorpSetting";
            this.m0FrmCorpSetting.Text = "系統設定";
            this.m0FrmCorpSetting.Click += new System.EventHandler(this.m1Frm_Click);
            // 
            // ttAdmin
            // 
            this.ttAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m1About});
            this.ttAdmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ttAdmin.Margin = new System.Windows.Forms.Padding(0, 0, 0, -6);
            this.ttAdmin.Name = "ttAdmin";
            this.ttAdmin.Size = new System.Drawing.Size(67, 26);
            this.ttAdmin.Text = "關於系統";
            this.ttAdmin.Click += new System.EventHandler(this.m1About_Click);
            // 
            // m1About
            // 
            this.m1About.Name = "m1About";
            this.m1About.Size = new System.Drawing.Size(102, 22);
            this.m1About.Text = "&About";
            this.m1About.Visible = false;
            this.m1About.Click += new System.EventHandler(this.m1About_Click);
            this.m1FrmPWChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m1FrmPWChange.Margin = new System.Windows.Forms.Padding(0, 0, 0, -6);
            this.m1FrmPWChange.Name = "m1FrmPWChange";
            this.m1FrmPWChange.Text = "變更密碼";
            this.m1FrmPWChange.Click += new System.EventHandler(this.m1FrmPWChange_Click);
            // 
            // m1Close
            // 
            this.m1Close.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m1Close.Margin = new System.Windows.Forms.Padding(0, 0, 0, -6);
            this.m1Close.Name = "m1Close";
            this.m1Close.Size = new System.Drawing.Size(43, 26);
            this.m1Close.Text = "離開";
            this.m1Close.Click += new System.EventHandler(this.m1Close_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabForms
            // 
            this.tabForms.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabForms.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabForms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tabForms.Location = new System.Drawing.Point(0, 30);
            this.tabForms.Name = "tabForms";
            this.tabForms.SelectedIndex = 0;
            this.tabForms.Size = new System.Drawing.Size(1016, 24);
            this.tabForms.TabIndex = 5;
            this.tabForms.Visible = false;
            this.tabForms.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabForms_DrawItem);
            this.tabForms.SelectedIndexChanged += new System.EventHandler(this.tabForms_SelectedIndexChanged);
            this.tabForms.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabForms_MouseDown);
            // 
            // fmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.tabForms);
            this.Controls.Add(this.MenuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.MenuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(924, 718);
            this.Name = "fmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmMain_FormClosing);
            this.Load += new System.EventHandler(this.fmMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.fmMain_MdiChildActivate);
            this.Shown += new System.EventHandler(this.fmMain_MdiChildActivate);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        internal System.Windows.Forms.MenuStrip MenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem ttBase;
        internal System.Windows.Forms.ToolStripSeparator ToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem ttClose;
        internal System.Windows.Forms.ToolStripMenuItem m0FrmTripleForm;
        internal System.Windows.Forms.ToolStripMenuItem ttAdmin;
        internal System.Windows.Forms.ToolStripMenuItem m1About;
        private System.Windows.Forms.ToolStripMenuItem m1FrmPWChange;
        private System.Windows.Forms.ToolStripMenuItem m1FrmTripleForm;
        private System.Windows.Forms.ToolStripMenuItem m1FrmSupplier;
        private System.Windows.Forms.ToolStripMenuItem m1FrmClient;
        public System.Windows.Forms.ToolStripStatusLabel StatusBar;
        private System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.TabControl tabForms;
        private System.Windows.Forms.ToolStripMenuItem m1FrmItems;
        private System.Windows.Forms.ToolStripMenuItem m1FrmCorpSetting;
        internal System.Windows.Forms.ToolStripMenuItem m0FrmCorpSetting;
        internal System.Windows.Forms.ToolStripMenuItem m0FrmItems;
        internal System.Windows.Forms.ToolStripMenuItem m0FrmSupplier;
        internal System.Windows.Forms.ToolStripMenuItem m0RptTripleForm;
        private System.Windows.Forms.ToolStripMenuItem m1Close;
        internal System.Windows.Forms.ToolStripMenuItem m0FrmItemsImport;
        internal System.Windows.Forms.ToolStripMenuItem m0FrmClient;
    }
}
