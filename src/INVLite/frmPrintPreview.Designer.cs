namespace INVLite
{
    partial class frmPrintPreview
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintPreview));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.lblPage = new System.Windows.Forms.Label();
            this.btnExcel = new System.Windows.Forms.Button();
            this.grpSetup = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnHalfA4 = new System.Windows.Forms.Button();
            this.combo1 = new System.Windows.Forms.ComboBox();
            this.btnLegal = new System.Windows.Forms.Button();
            this.btnFont = new System.Windows.Forms.Button();
            this.txtFont = new System.Windows.Forms.TextBox();
            this.sspr = new AxFPSpreadADO.AxfpSpreadPreview();
            this.chkHalfPage = new System.Windows.Forms.CheckBox();
            this.txtRptHeader = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTripleTitle = new System.Windows.Forms.TextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkA4HalfPage = new System.Windows.Forms.CheckBox();
            this.chkA4Page = new System.Windows.Forms.CheckBox();
            this.chkHeaderFooter = new System.Windows.Forms.CheckBox();
            this.chkFullPage = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRptFooter = new System.Windows.Forms.TextBox();
            this.grpSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspr)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(777, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 288;
            this.btnClose.Text = "關閉";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(622, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.TabIndex = 289;
            this.btnPrint.Text = "列印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(3, 5);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(72, 25);
            this.btnPrev.TabIndex = 290;
            this.btnPrev.Text = "<-- 上一頁";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(81, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(72, 25);
            this.btnNext.TabIndex = 291;
            this.btnNext.Text = "下一頁 -->";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblPage
            // 
            this.lblPage.AutoSize = true;
            this.lblPage.Location = new System.Drawing.Point(173, 11);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(43, 13);
            this.lblPage.TabIndex = 292;
            this.lblPage.Text = "頁次:   ";
            this.lblPage.Click += new System.EventHandler(this.lblPage_Click);
            this.lblPage.DoubleClick += new System.EventHandler(this.lblPage_DoubleClick);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(698, 5);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 25);
            this.btnExcel.TabIndex = 293;
            this.btnExcel.Text = "匯出 Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // grpSetup
            // 
            this.grpSetup.Controls.Add(this.button1);
            this.grpSetup.Controls.Add(this.btnHalfA4);
            this.grpSetup.Controls.Add(this.combo1);
            this.grpSetup.Controls.Add(this.btnLegal);
            this.grpSetup.Controls.Add(this.btnFont);
            this.grpSetup.Controls.Add(this.txtFont);
            this.grpSetup.Location = new System.Drawing.Point(448, 271);
            this.grpSetup.Name = "grpSetup";
            this.grpSetup.Size = new System.Drawing.Size(294, 130);
            this.grpSetup.TabIndex = 296;
            this.grpSetup.TabStop = false;
            this.grpSetup.Text = "Setup";
            this.grpSetup.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(85, 86);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 302;
            this.button1.Text = "test";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnHalfA4
            // 
            this.btnHalfA4.Location = new System.Drawing.Point(201, 86);
            this.btnHalfA4.Name = "btnHalfA4";
            this.btnHalfA4.Size = new System.Drawing.Size(75, 23);
            this.btnHalfA4.TabIndex = 301;
            this.btnHalfA4.Text = "Half";
            this.btnHalfA4.UseVisualStyleBackColor = true;
            this.btnHalfA4.Click += new System.EventHandler(this.btnHalfA4_Click);
            // 
            // combo1
            // 
            this.combo1.FormattingEnabled = true;
            this.combo1.Location = new System.Drawing.Point(8, 57);
            this.combo1.Name = "combo1";
            this.combo1.Size = new System.Drawing.Size(121, 21);
            this.combo1.TabIndex = 300;
            // 
            // btnLegal
            // 
            this.btnLegal.Location = new System.Drawing.Point(201, 57);
            this.btnLegal.Name = "btnLegal";
            this.btnLegal.Size = new System.Drawing.Size(75, 23);
            this.btnLegal.TabIndex = 299;
            this.btnLegal.Text = "Legal";
            this.btnLegal.UseVisualStyleBackColor = true;
            this.btnLegal.Click += new System.EventHandler(this.btnLegal_Click);
            // 
            // btnFont
            // 
            this.btnFont.Location = new System.Drawing.Point(223, 19);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(53, 23);
            this.btnFont.TabIndex = 297;
            this.btnFont.Text = "Font";
            this.btnFont.UseVisualStyleBackColor = true;
            // 
            // txtFont
            // 
            this.txtFont.Location = new System.Drawing.Point(8, 22);
            this.txtFont.Name = "txtFont";
            this.txtFont.Size = new System.Drawing.Size(209, 20);
            this.txtFont.TabIndex = 296;
            this.txtFont.Text = "Draft 12cpi";
            // 
            // sspr
            // 
            this.sspr.Location = new System.Drawing.Point(12, 179);
            this.sspr.Name = "sspr";
            this.sspr.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sspr.OcxState")));
            this.sspr.Size = new System.Drawing.Size(830, 409);
            this.sspr.TabIndex = 286;
            this.sspr.PageChange += new AxFPSpreadADO._DSpreadPreviewEvents_PageChangeEventHandler(this.sspr_PageChange);
            // 
            // chkHalfPage
            // 
            this.chkHalfPage.AutoSize = true;
            this.chkHalfPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHalfPage.Location = new System.Drawing.Point(332, 128);
            this.chkHalfPage.Name = "chkHalfPage";
            this.chkHalfPage.Size = new System.Drawing.Size(62, 19);
            this.chkHalfPage.TabIndex = 24;
            this.chkHalfPage.Tag = "";
            this.chkHalfPage.Text = "中一刀";
            this.chkHalfPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkHalfPage.UseVisualStyleBackColor = true;
            this.chkHalfPage.CheckedChanged += new System.EventHandler(this.chkPageSize_CheckedChanged);
            // 
            // txtRptHeader
            // 
            this.txtRptHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRptHeader.Location = new System.Drawing.Point(97, 7);
            this.txtRptHeader.MaxLength = 30;
            this.txtRptHeader.Name = "txtRptHeader";
            this.txtRptHeader.Size = new System.Drawing.Size(252, 20);
            this.txtRptHeader.TabIndex = 11;
            this.txtRptHeader.TextChanged += new System.EventHandler(this.txtPrintSetting_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 302;
            this.label1.Text = "公司名稱:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtTripleTitle);
            this.panel1.Controls.Add(this.lblTel);
            this.panel1.Controls.Add(this.txtTel);
            this.panel1.Controls.Add(this.lblAddress);
            this.panel1.Controls.Add(this.txtAddress);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.chkA4HalfPage);
            this.panel1.Controls.Add(this.chkA4Page);
            this.panel1.Controls.Add(this.chkHeaderFooter);
            this.panel1.Controls.Add(this.chkFullPage);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtRptFooter);
            this.panel1.Controls.Add(this.chkHalfPage);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtRptHeader);
            this.panel1.Location = new System.Drawing.Point(3, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(849, 147);
            this.panel1.TabIndex = 303;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label5.Location = new System.Drawing.Point(94, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(423, 13);
            this.label5.TabIndex = 316;
            this.label5.Text = "＊公司名稱、地址、電話/e-mail及三聯單標題、頁尾，可至「系統設定」維護。";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(355, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 315;
            this.label4.Text = "三聯單標題:";
            // 
            // txtTripleTitle
            // 
            this.txtTripleTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTripleTitle.Location = new System.Drawing.Point(431, 7);
            this.txtTripleTitle.MaxLength = 20;
            this.txtTripleTitle.Name = "txtTripleTitle";
            this.txtTripleTitle.Size = new System.Drawing.Size(174, 20);
            this.txtTripleTitle.TabIndex = 12;
            this.txtTripleTitle.TextChanged += new System.EventHandler(this.txtPrintSetting_TextChanged);
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(27, 63);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(66, 13);
            this.lblTel.TabIndex = 313;
            this.lblTel.Text = "電話/e-mail:";
            // 
            // txtTel
            // 
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Location = new System.Drawing.Point(97, 59);
            this.txtTel.MaxLength = 100;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(508, 20);
            this.txtTel.TabIndex = 14;
            this.txtTel.TextChanged += new System.EventHandler(this.txtPrintSetting_TextChanged);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(59, 37);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(34, 13);
            this.lblAddress.TabIndex = 311;
            this.lblAddress.Text = "地址:";
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Location = new System.Drawing.Point(97, 33);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(508, 20);
            this.txtAddress.TabIndex = 13;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtPrintSetting_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(59, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 309;
            this.label3.Text = "格式:";
            // 
            // chkA4HalfPage
            // 
            this.chkA4HalfPage.AutoSize = true;
            this.chkA4HalfPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkA4HalfPage.Location = new System.Drawing.Point(147, 128);
            this.chkA4HalfPage.Name = "chkA4HalfPage";
            this.chkA4HalfPage.Size = new System.Drawing.Size(79, 19);
            this.chkA4HalfPage.TabIndex = 22;
            this.chkA4HalfPage.Tag = "";
            this.chkA4HalfPage.Text = "A4 中一刀";
            this.chkA4HalfPage.UseVisualStyleBackColor = true;
            this.chkA4HalfPage.CheckedChanged += new System.EventHandler(this.chkPageSize_CheckedChanged);
            // 
            // chkA4Page
            // 
            this.chkA4Page.AutoSize = true;
            this.chkA4Page.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkA4Page.Location = new System.Drawing.Point(97, 128);
            this.chkA4Page.Name = "chkA4Page";
            this.chkA4Page.Size = new System.Drawing.Size(40, 19);
            this.chkA4Page.TabIndex = 21;
            this.chkA4Page.Tag = "";
            this.chkA4Page.Text = "A4";
            this.chkA4Page.UseVisualStyleBackColor = true;
            this.chkA4Page.CheckedChanged += new System.EventHandler(this.chkPageSize_CheckedChanged);
            // 
            // chkHeaderFooter
            // 
            this.chkHeaderFooter.AutoSize = true;
            this.chkHeaderFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHeaderFooter.Location = new System.Drawing.Point(624, 129);
            this.chkHeaderFooter.Name = "chkHeaderFooter";
            this.chkHeaderFooter.Size = new System.Drawing.Size(134, 19);
            this.chkHeaderFooter.TabIndex = 25;
            this.chkHeaderFooter.Tag = "Extra";
            this.chkHeaderFooter.Text = "每頁列印表頭及總合";
            this.chkHeaderFooter.UseVisualStyleBackColor = true;
            this.chkHeaderFooter.CheckedChanged += new System.EventHandler(this.chkHeaderFooter_CheckedChanged);
            // 
            // chkFullPage
            // 
            this.chkFullPage.AutoSize = true;
            this.chkFullPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFullPage.Location = new System.Drawing.Point(236, 128);
            this.chkFullPage.Name = "chkFullPage";
            this.chkFullPage.Size = new System.Drawing.Size(86, 19);
            this.chkFullPage.TabIndex = 23;
            this.chkFullPage.Tag = "";
            this.chkFullPage.Text = "連續報表紙";
            this.chkFullPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFullPage.UseVisualStyleBackColor = true;
            this.chkFullPage.CheckedChanged += new System.EventHandler(this.chkPageSize_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 304;
            this.label2.Text = "三聯單頁尾:";
            // 
            // txtRptFooter
            // 
            this.txtRptFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRptFooter.Location = new System.Drawing.Point(97, 85);
            this.txtRptFooter.MaxLength = 100;
            this.txtRptFooter.Name = "txtRptFooter";
            this.txtRptFooter.Size = new System.Drawing.Size(508, 20);
            this.txtRptFooter.TabIndex = 15;
            this.txtRptFooter.TextChanged += new System.EventHandler(this.txtPrintSetting_TextChanged);
            // 
            // frmPrintPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 645);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpSetup);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.lblPage);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.sspr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(860, 670);
            this.MinimumSize = new System.Drawing.Size(860, 670);
            this.Name = "frmPrintPreview";
            this.Text = "Print Preview";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPrintPreview_FormClosed);
            this.Load += new System.EventHandler(this.frmPrintPreview_Load);
            this.grpSetup.ResumeLayout(false);
            this.grpSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspr)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxFPSpreadADO.AxfpSpreadPreview sspr;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.GroupBox grpSetup;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.TextBox txtFont;
        private System.Windows.Forms.Button btnLegal;
        private System.Windows.Forms.ComboBox combo1;
        private System.Windows.Forms.CheckBox chkHalfPage;
        private System.Windows.Forms.TextBox txtRptHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRptFooter;
        private System.Windows.Forms.Button btnHalfA4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox chkFullPage;
        private System.Windows.Forms.CheckBox chkHeaderFooter;
        private System.Windows.Forms.CheckBox chkA4HalfPage;
        private System.Windows.Forms.CheckBox chkA4Page;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTripleTitle;
        private System.Windows.Forms.Label label5;
    }
}
