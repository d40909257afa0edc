namespace INVLite
{
    partial class frmCorpSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        { if (keyData == System.Windows.Forms.Keys.Return || keyData == System.Windows.Forms.Keys.Down) { System.Windows.Forms.SendKeys.Send("{TAB}"); return true; }
            else if (keyData == System.Windows.Forms.Keys.Up) { System.Windows.Forms.SendKeys.Send("+{TAB}"); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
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

        private void InitializeComponent()
        {
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label addressLabel;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label nameLabel;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label21;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCorpSetting));
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.pnlAll = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabBasic = new System.Windows.Forms.TabPage();
            this.pnlImageBlock = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.picboxImage = new System.Windows.Forms.PictureBox();
            this.txtImgFile = new System.Windows.Forms.TextBox();
            this.btnImgFile = new System.Windows.Forms.Button();
            this.pnlInputTitleBK11 = new PnlInputTitleBK();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMaxIntValue = new System.Windows.Forms.TextBox();
            this.pnlInputTitleBK7 = new PnlInputTitleBK();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.pnlInputTitleBK2 = new PnlInputTitleBK();
            this.txtName = new System.Windows.Forms.TextBox();
            this.pnlInputTitleBK6 = new PnlInputTitleBK();
            this.label5 = new System.Windows.Forms.Label();
            this.chkZero = new System.Windows.Forms.CheckBox();
            this.chkInclude = new System.Windows.Forms.CheckBox();
            this.chkExtra = new System.Windows.Forms.CheckBox();
            this.tabPrint = new System.Windows.Forms.TabPage();
            this.pnlInputTitleBK10 = new PnlInputTitleBK();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtHalfPageH = new System.Windows.Forms.NumericUpDown();
            this.txtHalfPageW = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.txtFullPageH = new System.Windows.Forms.NumericUpDown();
            this.txtFullPageW = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.txtA4HalfH = new System.Windows.Forms.NumericUpDown();
            this.txtA4HalfW = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtA4H = new System.Windows.Forms.NumericUpDown();
            this.txtA4W = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlInputTitleBK4 = new PnlInputTitleBK();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.txtRptFooter = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.pnlInputTitleBK3 = new PnlInputTitleBK();
            this.pnlInputTitleBK1 = new PnlInputTitleBK();
            this.pnlInputTitleBK9 = new PnlInputTitleBK();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.tabDB = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lnkBackupRestore = new System.Windows.Forms.LinkLabel();
            this.txtAutoBackupDays = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAutoBackupFolder = new System.Windows.Forms.TextBox();
            this.btnAutoBackupFolder = new System.Windows.Forms.Button();
            this.chkAutoBackup = new System.Windows.Forms.CheckBox();
            this.pnlInputTitleBK5 = new PnlInputTitleBK();
            this.chkUseDemoData = new System.Windows.Forms.CheckBox();
            this.pnlInputTitleBK8 = new PnlInputTitleBK();
            this.txtSQLiteFile = new System.Windows.Forms.TextBox();
            this.btnFile = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ssp = new AxFPSpreadADO.AxfpSpread();
            this.sst = new AxFPSpreadADO.AxfpSpread();
            this.label26 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            addressLabel = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).BeginInit();
            this.pnlAll.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.pnlImageBlock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxImage)).BeginInit();
            this.pnlInputTitleBK11.SuspendLayout();
            this.pnlInputTitleBK7.SuspendLayout();
            this.pnlInputTitleBK2.SuspendLayout();
            this.pnlInputTitleBK6.SuspendLayout();
            this.tabPrint.SuspendLayout();
            this.pnlInputTitleBK10.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHalfPageH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHalfPageW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullPageH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullPageW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA4HalfH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA4HalfW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA4H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA4W)).BeginInit();
            this.pnlInputTitleBK4.SuspendLayout();
            this.pnlInputTitleBK3.SuspendLayout();
            this.pnlInputTitleBK1.SuspendLayout();
            this.pnlInputTitleBK9.SuspendLayout();
            this.tabDB.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoBackupDays)).BeginInit();
            this.pnlInputTitleBK5.SuspendLayout();
            this.pnlInputTitleBK8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sst)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(17, 13);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(55, 15);
            label7.TabIndex = 71;
            label7.Text = "營業稅率";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(10, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(69, 15);
            label1.TabIndex = 67;
            label1.Text = "電話/e-mail";
            // 
            // addressLabel
            // 
            addressLabel.AutoSize = true;
            addressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            addressLabel.Location = new System.Drawing.Point(17, 12);
            addressLabel.Name = "addressLabel";
            addressLabel.Size = new System.Drawing.Size(55, 15);
            addressLabel.TabIndex = 64;
            addressLabel.Text = "地\u3000\u3000址";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(10, 12);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(67, 15);
            label8.TabIndex = 64;
            label8.Text = "三聯單標題";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(10, 12);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(67, 15);
            label9.TabIndex = 64;
            label9.Text = "三聯單頁尾";
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nameLabel.Location = new System.Drawing.Point(17, 13);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(55, 15);
            nameLabel.TabIndex = 57;
            nameLabel.Text = "公司名稱";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(11, 13);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(67, 15);
            label10.TabIndex = 71;
            label10.Text = "最大數字值";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new System.Drawing.Point(10, 12);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(55, 15);
            label14.TabIndex = 64;
            label14.Text = "格式設定";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(11, 13);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(55, 15);
            label2.TabIndex = 71;
            label2.Text = "自動備份";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(11, 13);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(67, 15);
            label6.TabIndex = 71;
            label6.Text = "資料庫路徑";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.Location = new System.Drawing.Point(17, 13);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(59, 15);
            label21.TabIndex = 57;
            label21.Text = "公司Logo";
            // 
            // openFileDlg
            // 
            this.openFileDlg.Title = "選取商品圖片檔案";
            // 
            // pnlAll
            // 
            this.pnlAll.Controls.Add(this.panel1);
            this.pnlAll.Controls.Add(this.groupBox2);
            this.pnlAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAll.Location = new System.Drawing.Point(0, 38);
            this.pnlAll.Name = "pnlAll";
            this.pnlAll.Size = new System.Drawing.Size(912, 532);
            this.pnlAll.TabIndex = 56;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.pnlBottom);
            this.panel1.Controls.Add(this.pnlRight);
            this.panel1.Controls.Add(this.pnlLeft);
            this.panel1.Controls.Add(this.pnlTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(912, 532);
            this.panel1.TabIndex = 298;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabBasic);
            this.tabControl1.Controls.Add(this.tabPrint);
            this.tabControl1.Controls.Add(this.tabDB);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(60, 30);
            this.tabControl1.Location = new System.Drawing.Point(10, 10);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(680, 512);
            this.tabControl1.TabIndex = 5;
            // 
            // tabBasic
            // 
            this.tabBasic.BackColor = System.Drawing.Color.GhostWhite;
            this.tabBasic.Controls.Add(this.label26);
            this.tabBasic.Controls.Add(this.pnlImageBlock);
            this.tabBasic.Controls.Add(this.pnlInputTitleBK11);
            this.tabBasic.Controls.Add(this.label11);
            this.tabBasic.Controls.Add(this.txtMaxIntValue);
            this.tabBasic.Controls.Add(this.pnlInputTitleBK7);
            this.tabBasic.Controls.Add(this.txtTax);
            this.tabBasic.Controls.Add(this.lblLength);
            this.tabBasic.Controls.Add(this.pnlInputTitleBK2);
            this.tabBasic.Controls.Add(this.txtName);
            this.tabBasic.Controls.Add(this.pnlInputTitleBK6);
            this.tabBasic.Controls.Add(this.label5);
            this.tabBasic.Controls.Add(this.chkZero);
            this.tabBasic.Controls.Add(this.chkInclude);
            this.tabBasic.Controls.Add(this.chkExtra);
            this.tabBasic.Location = new System.Drawing.Point(4, 34);
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabBasic.Size = new System.Drawing.Size(672, 474);
            this.tabBasic.TabIndex = 1;
            this.tabBasic.Text = "基本設定";
            // 
            // pnlImageBlock
            // 
            this.pnlImageBlock.Controls.Add(this.label23);
            this.pnlImageBlock.Controls.Add(this.label22);
            this.pnlImageBlock.Controls.Add(this.picboxImage);
            this.pnlImageBlock.Controls.Add(this.txtImgFile);
            this.pnlImageBlock.Controls.Add(this.btnImgFile);
            this.pnlImageBlock.Location = new System.Drawing.Point(125, 226);
            this.pnlImageBlock.Name = "pnlImageBlock";
            this.pnlImageBlock.Size = new System.Drawing.Size(476, 167);
            this.pnlImageBlock.TabIndex = 336;
            this.pnlImageBlock.Visible = false;
            this.pnlImageBlock.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlImageBlock_Paint);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(123, 26);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(223, 15);
            this.label23.TabIndex = 337;
            this.label23.Text = "說明: 最佳圖片尺寸 100 pixel * 100 pixel";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(17, 129);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 15);
            this.label22.TabIndex = 336;
            this.label22.Text = "挑選圖片";
            // 
            // picboxImage
            // 
            this.picboxImage.ErrorImage = null;
            this.picboxImage.Location = new System.Drawing.Point(17, 16);
            this.picboxImage.Name = "picboxImage";
            this.picboxImage.Size = new System.Drawing.Size(100, 100);
            this.picboxImage.TabIndex = 333;
            this.picboxImage.TabStop = false;
            this.picboxImage.Paint += new System.Windows.Forms.PaintEventHandler(this.picboxImage_Paint);
            // 
            // txtImgFile
            // 
            this.txtImgFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImgFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImgFile.ForeColor = System.Drawing.Color.Navy;
            this.txtImgFile.Location = new System.Drawing.Point(72, 127);
            this.txtImgFile.MaxLength = 150;
            this.txtImgFile.Multiline = true;
            this.txtImgFile.Name = "txtImgFile";
            this.txtImgFile.ReadOnly = true;
            this.txtImgFile.Size = new System.Drawing.Size(304, 21);
            this.txtImgFile.TabIndex = 335;
            // 
            // btnImgFile
            // 
            this.btnImgFile.BackColor = System.Drawing.Color.Orange;
            this.btnImgFile.Location = new System.Drawing.Point(382, 127);
            this.btnImgFile.Name = "btnImgFile";
            this.btnImgFile.Size = new System.Drawing.Size(24, 21);
            this.btnImgFile.TabIndex = 334;
            this.btnImgFile.Text = "...";
            this.btnImgFile.UseVisualStyleBackColor = false;
            this.btnImgFile.Click += new System.EventHandler(this.btnImgFile_Click);
            // 
            // pnlInputTitleBK11
            // 
            this.pnlInputTitleBK11.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK11.Controls.Add(label21);
            this.pnlInputTitleBK11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK11.Location = new System.Drawing.Point(29, 226);
            this.pnlInputTitleBK11.Name = "pnlInputTitleBK11";
            this.pnlInputTitleBK11.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK11.TabIndex = 332;
            this.pnlInputTitleBK11.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(204, 163);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(361, 15);
            this.label11.TabIndex = 327;
            this.label11.Text = "說明: 運用於管控「品名資料設定」之成本、批發價及零售價數值。";
            // 
            // txtMaxIntValue
            // 
            this.txtMaxIntValue.BackColor = System.Drawing.Color.GhostWhite;
            this.txtMaxIntValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxIntValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxIntValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaxIntValue.Location = new System.Drawing.Point(124, 161);
            this.txtMaxIntValue.MaxLength = 6;
            this.txtMaxIntValue.Name = "txtMaxIntValue";
            this.txtMaxIntValue.Size = new System.Drawing.Size(74, 21);
            this.txtMaxIntValue.TabIndex = 325;
            this.txtMaxIntValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxIntValue.TextChanged += new System.EventHandler(this.txtMaxIntValue_TextChanged);
            // 
            // pnlInputTitleBK7
            // 
            this.pnlInputTitleBK7.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK7.Controls.Add(label10);
            this.pnlInputTitleBK7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK7.Location = new System.Drawing.Point(29, 149);
            this.pnlInputTitleBK7.Name = "pnlInputTitleBK7";
            this.pnlInputTitleBK7.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK7.TabIndex = 326;
            // 
            // txtTax
            // 
            this.txtTax.BackColor = System.Drawing.Color.GhostWhite;
            this.txtTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTax.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTax.Location = new System.Drawing.Point(124, 100);
            this.txtTax.MaxLength = 4;
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(74, 21);
            this.txtTax.TabIndex = 12;
            this.txtTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLength.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblLength.Location = new System.Drawing.Point(607, 41);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(18, 15);
            this.lblLength.TabIndex = 322;
            this.lblLength.Text = "(/)";
            this.lblLength.Visible = false;
            // 
            // pnlInputTitleBK2
            // 
            this.pnlInputTitleBK2.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK2.Controls.Add(nameLabel);
            this.pnlInputTitleBK2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK2.Location = new System.Drawing.Point(29, 29);
            this.pnlInputTitleBK2.Name = "pnlInputTitleBK2";
            this.pnlInputTitleBK2.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK2.TabIndex = 321;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.GhostWhite;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtName.Location = new System.Drawing.Point(124, 39);
            this.txtName.MaxLength = 100;
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(477, 21);
            this.txtName.TabIndex = 11;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Enter += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // pnlInputTitleBK6
            // 
            this.pnlInputTitleBK6.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK6.Controls.Add(label7);
            this.pnlInputTitleBK6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK6.Location = new System.Drawing.Point(29, 89);
            this.pnlInputTitleBK6.Name = "pnlInputTitleBK6";
            this.pnlInputTitleBK6.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK6.TabIndex = 309;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(200, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 15);
            this.label5.TabIndex = 317;
            this.label5.Text = "%";
            // 
            // chkZero
            // 
            this.chkZero.AutoSize = true;
            this.chkZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkZero.Location = new System.Drawing.Point(394, 103);
            this.chkZero.Name = "chkZero";
            this.chkZero.Size = new System.Drawing.Size(50, 19);
            this.chkZero.TabIndex = 15;
            this.chkZero.Tag = "Zero";
            this.chkZero.Text = "零稅";
            this.chkZero.UseVisualStyleBackColor = true;
            this.chkZero.Click += new System.EventHandler(this.chkBox_Click);
            // 
            // chkInclude
            // 
            this.chkInclude.AutoSize = true;
            this.chkInclude.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInclude.Location = new System.Drawing.Point(321, 103);
            this.chkInclude.Name = "chkInclude";
            this.chkInclude.Size = new System.Drawing.Size(50, 19);
            this.chkInclude.TabIndex = 14;
            this.chkInclude.Tag = "Include";
            this.chkInclude.Text = "內含";
            this.chkInclude.UseVisualStyleBackColor = true;
            this.chkInclude.Click += new System.EventHandler(this.chkBox_Click);
            // 
            // chkExtra
            // 
            this.chkExtra.AutoSize = true;
            this.chkExtra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExtra.Location = new System.Drawing.Point(248, 103);
            this.chkExtra.Name = "chkExtra";
            this.chkExtra.Size = new System.Drawing.Size(50, 19);
            this.chkExtra.TabIndex = 13;
            this.chkExtra.Tag = "Extra";
            this.chkExtra.Text = "外加";
            this.chkExtra.UseVisualStyleBackColor = true;
            this.chkExtra.Click += new System.EventHandler(this.chkBox_Click);
            // 
            // tabPrint
            // 
            this.tabPrint.BackColor = System.Drawing.Color.GhostWhite;
            this.tabPrint.Controls.Add(this.pnlInputTitleBK10);
            this.tabPrint.Controls.Add(this.groupBox3);
            this.tabPrint.Controls.Add(this.pnlInputTitleBK4);
            this.tabPrint.Controls.Add(this.txtPhone);
            this.tabPrint.Controls.Add(this.txtRptFooter);
            this.tabPrint.Controls.Add(this.txtAddress);
            this.tabPrint.Controls.Add(this.pnlInputTitleBK3);
            this.tabPrint.Controls.Add(this.pnlInputTitleBK1);
            this.tabPrint.Controls.Add(this.pnlInputTitleBK9);
            this.tabPrint.Controls.Add(this.txtTitle);
            this.tabPrint.Location = new System.Drawing.Point(4, 34);
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrint.Size = new System.Drawing.Size(672, 474);
            this.tabPrint.TabIndex = 0;
            this.tabPrint.Text = "列印設定";
            // 
            // pnlInputTitleBK10
            // 
            this.pnlInputTitleBK10.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK10.Controls.Add(label14);
            this.pnlInputTitleBK10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK10.Location = new System.Drawing.Point(29, 277);
            this.pnlInputTitleBK10.Name = "pnlInputTitleBK10";
            this.pnlInputTitleBK10.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK10.TabIndex = 326;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtHalfPageH);
            this.groupBox3.Controls.Add(this.txtHalfPageW);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.txtFullPageH);
            this.groupBox3.Controls.Add(this.txtFullPageW);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtA4HalfH);
            this.groupBox3.Controls.Add(this.txtA4HalfW);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtA4H);
            this.groupBox3.Controls.Add(this.txtA4W);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Location = new System.Drawing.Point(126, 271);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(476, 140);
            this.groupBox3.TabIndex = 325;
            this.groupBox3.TabStop = false;
            // 
            // txtHalfPageH
            // 
            this.txtHalfPageH.Enabled = false;
            this.txtHalfPageH.Location = new System.Drawing.Point(370, 93);
            this.txtHalfPageH.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtHalfPageH.Name = "txtHalfPageH";
            this.txtHalfPageH.Size = new System.Drawing.Size(60, 21);
            this.txtHalfPageH.TabIndex = 30;
            this.txtHalfPageH.Value = new decimal(new int[] { 1395, 0, 0, 0 });
            // 
            // txtHalfPageW
            // 
            this.txtHalfPageW.Enabled = false;
            this.txtHalfPageW.Location = new System.Drawing.Point(370, 65);
            this.txtHalfPageW.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtHalfPageW.Name = "txtHalfPageW";
            this.txtHalfPageW.Size = new System.Drawing.Size(60, 21);
            this.txtHalfPageW.TabIndex = 29;
            this.txtHalfPageW.Value = new decimal(new int[] { 2160, 0, 0, 0 });
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(367, 45);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(106, 15);
            this.label20.TabIndex = 336;
            this.label20.Text = "連續報表紙中一刀:";
            // 
            // txtFullPageH
            // 
            this.txtFullPageH.Enabled = false;
            this.txtFullPageH.Location = new System.Drawing.Point(275, 93);
            this.txtFullPageH.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtFullPageH.Name = "txtFullPageH";
            this.txtFullPageH.Size = new System.Drawing.Size(60, 21);
            this.txtFullPageH.TabIndex = 28;
            this.txtFullPageH.Value = new decimal(new int[] { 2794, 0, 0, 0 });
            // 
            // txtFullPageW
            // 
            this.txtFullPageW.Enabled = false;
            this.txtFullPageW.Location = new System.Drawing.Point(275, 65);
            this.txtFullPageW.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtFullPageW.Name = "txtFullPageW";
            this.txtFullPageW.Size = new System.Drawing.Size(60, 21);
            this.txtFullPageW.TabIndex = 27;
            this.txtFullPageW.Value = new decimal(new int[] { 2160, 0, 0, 0 });
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(272, 45);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 15);
            this.label19.TabIndex = 333;
            this.label19.Text = "連續報表紙:";
            // 
            // txtA4HalfH
            // 
            this.txtA4HalfH.Enabled = false;
            this.txtA4HalfH.Location = new System.Drawing.Point(180, 93);
            this.txtA4HalfH.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtA4HalfH.Name = "txtA4HalfH";
            this.txtA4HalfH.Size = new System.Drawing.Size(60, 21);
            this.txtA4HalfH.TabIndex = 26;
            this.txtA4HalfH.Value = new decimal(new int[] { 1485, 0, 0, 0 });
            // 
            // txtA4HalfW
            // 
            this.txtA4HalfW.Enabled = false;
            this.txtA4HalfW.Location = new System.Drawing.Point(180, 65);
            this.txtA4HalfW.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtA4HalfW.Name = "txtA4HalfW";
            this.txtA4HalfW.Size = new System.Drawing.Size(60, 21);
            this.txtA4HalfW.TabIndex = 25;
            this.txtA4HalfW.Value = new decimal(new int[] { 2100, 0, 0, 0 });
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(177, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 15);
            this.label18.TabIndex = 330;
            this.label18.Text = "A4中一刀:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 15);
            this.label17.TabIndex = 329;
            this.label17.Text = "單位:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 95);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(51, 15);
            this.label16.TabIndex = 328;
            this.label16.Text = "高度(H):";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 67);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 15);
            this.label15.TabIndex = 327;
            this.label15.Text = "寬度(W):";
            // 
            // txtA4H
            // 
            this.txtA4H.Enabled = false;
            this.txtA4H.Location = new System.Drawing.Point(85, 93);
            this.txtA4H.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtA4H.Name = "txtA4H";
            this.txtA4H.Size = new System.Drawing.Size(60, 21);
            this.txtA4H.TabIndex = 24;
            this.txtA4H.Value = new decimal(new int[] { 2970, 0, 0, 0 });
            // 
            // txtA4W
            // 
            this.txtA4W.Enabled = false;
            this.txtA4W.Location = new System.Drawing.Point(85, 65);
            this.txtA4W.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtA4W.Name = "txtA4W";
            this.txtA4W.Size = new System.Drawing.Size(60, 21);
            this.txtA4W.TabIndex = 23;
            this.txtA4W.Value = new decimal(new int[] { 2100, 0, 0, 0 });
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(81, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(109, 15);
            this.label12.TabIndex = 324;
            this.label12.Text = "0.01公分 (0.01CM)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(82, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 15);
            this.label13.TabIndex = 323;
            this.label13.Text = "A4:";
            // 
            // pnlInputTitleBK4
            // 
            this.pnlInputTitleBK4.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK4.Controls.Add(label1);
            this.pnlInputTitleBK4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK4.Location = new System.Drawing.Point(29, 89);
            this.pnlInputTitleBK4.Name = "pnlInputTitleBK4";
            this.pnlInputTitleBK4.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK4.TabIndex = 307;
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.GhostWhite;
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPhone.Location = new System.Drawing.Point(124, 99);
            this.txtPhone.MaxLength = 100;
            this.txtPhone.Multiline = true;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(477, 21);
            this.txtPhone.TabIndex = 24;
            this.txtPhone.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtPhone.Enter += new System.EventHandler(this.txtName_TextChanged);
            this.txtPhone.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // txtRptFooter
            // 
            this.txtRptFooter.BackColor = System.Drawing.Color.GhostWhite;
            this.txtRptFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRptFooter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRptFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRptFooter.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRptFooter.Location = new System.Drawing.Point(124, 224);
            this.txtRptFooter.MaxLength = 100;
            this.txtRptFooter.Multiline = true;
            this.txtRptFooter.Name = "txtRptFooter";
            this.txtRptFooter.Size = new System.Drawing.Size(477, 21);
            this.txtRptFooter.TabIndex = 22;
            this.txtRptFooter.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtRptFooter.Enter += new System.EventHandler(this.txtName_TextChanged);
            this.txtRptFooter.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.GhostWhite;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAddress.Location = new System.Drawing.Point(124, 38);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(477, 21);
            this.txtAddress.TabIndex = 23;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtAddress.Enter += new System.EventHandler(this.txtName_TextChanged);
            this.txtAddress.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // pnlInputTitleBK3
            // 
            this.pnlInputTitleBK3.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK3.Controls.Add(addressLabel);
            this.pnlInputTitleBK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK3.Location = new System.Drawing.Point(29, 29);
            this.pnlInputTitleBK3.Name = "pnlInputTitleBK3";
            this.pnlInputTitleBK3.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK3.TabIndex = 306;
            // 
            // pnlInputTitleBK1
            // 
            this.pnlInputTitleBK1.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK1.Controls.Add(label8);
            this.pnlInputTitleBK1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK1.Location = new System.Drawing.Point(29, 151);
            this.pnlInputTitleBK1.Name = "pnlInputTitleBK1";
            this.pnlInputTitleBK1.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK1.TabIndex = 322;
            // 
            // pnlInputTitleBK9
            // 
            this.pnlInputTitleBK9.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK9.Controls.Add(label9);
            this.pnlInputTitleBK9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK9.Location = new System.Drawing.Point(29, 214);
            this.pnlInputTitleBK9.Name = "pnlInputTitleBK9";
            this.pnlInputTitleBK9.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK9.TabIndex = 324;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.GhostWhite;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTitle.Location = new System.Drawing.Point(124, 160);
            this.txtTitle.MaxLength = 100;
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(477, 21);
            this.txtTitle.TabIndex = 21;
            this.txtTitle.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtTitle.Enter += new System.EventHandler(this.txtName_TextChanged);
            this.txtTitle.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // tabDB
            // 
            this.tabDB.BackColor = System.Drawing.Color.GhostWhite;
            this.tabDB.Controls.Add(this.groupBox1);
            this.tabDB.Controls.Add(this.pnlInputTitleBK5);
            this.tabDB.Controls.Add(this.chkUseDemoData);
            this.tabDB.Controls.Add(this.pnlInputTitleBK8);
            this.tabDB.Controls.Add(this.txtSQLiteFile);
            this.tabDB.Controls.Add(this.btnFile);
            this.tabDB.Location = new System.Drawing.Point(4, 34);
            this.tabDB.Name = "tabDB";
            this.tabDB.Size = new System.Drawing.Size(672, 474);
            this.tabDB.TabIndex = 2;
            this.tabDB.Text = "資料庫設定";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lnkBackupRestore);
            this.groupBox1.Controls.Add(this.txtAutoBackupDays);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtAutoBackupFolder);
            this.groupBox1.Controls.Add(this.btnAutoBackupFolder);
            this.groupBox1.Controls.Add(this.chkAutoBackup);
            this.groupBox1.Location = new System.Drawing.Point(125, 114);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(476, 154);
            this.groupBox1.TabIndex = 330;
            this.groupBox1.TabStop = false;
            // 
            // lnkBackupRestore
            // 
            this.lnkBackupRestore.AutoSize = true;
            this.lnkBackupRestore.Location = new System.Drawing.Point(351, 110);
            this.lnkBackupRestore.Name = "lnkBackupRestore";
            this.lnkBackupRestore.Size = new System.Drawing.Size(112, 15);
            this.lnkBackupRestore.TabIndex = 326;
            this.lnkBackupRestore.TabStop = true;
            this.lnkBackupRestore.Text = "立即執行備份 / 還原";
            this.lnkBackupRestore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // txtAutoBackupDays
            // 
            this.txtAutoBackupDays.Enabled = false;
            this.txtAutoBackupDays.Location = new System.Drawing.Point(17, 108);
            this.txtAutoBackupDays.Name = "txtAutoBackupDays";
            this.txtAutoBackupDays.Size = new System.Drawing.Size(52, 21);
            this.txtAutoBackupDays.TabIndex = 325;
            this.txtAutoBackupDays.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(73, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 15);
            this.label4.TabIndex = 324;
            this.label4.Text = "天";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 15);
            this.label3.TabIndex = 323;
            this.label3.Text = "資料保留天數";
            // 
            // txtAutoBackupFolder
            // 
            this.txtAutoBackupFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAutoBackupFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAutoBackupFolder.ForeColor = System.Drawing.Color.Navy;
            this.txtAutoBackupFolder.Location = new System.Drawing.Point(17, 57);
            this.txtAutoBackupFolder.MaxLength = 150;
            this.txtAutoBackupFolder.Multiline = true;
            this.txtAutoBackupFolder.Name = "txtAutoBackupFolder";
            this.txtAutoBackupFolder.ReadOnly = true;
            this.txtAutoBackupFolder.Size = new System.Drawing.Size(418, 21);
            this.txtAutoBackupFolder.TabIndex = 321;
            // 
            // btnAutoBackupFolder
            // 
            this.btnAutoBackupFolder.BackColor = System.Drawing.Color.Orange;
            this.btnAutoBackupFolder.Enabled = false;
            this.btnAutoBackupFolder.Location = new System.Drawing.Point(439, 57);
            this.btnAutoBackupFolder.Name = "btnAutoBackupFolder";
            this.btnAutoBackupFolder.Size = new System.Drawing.Size(24, 21);
            this.btnAutoBackupFolder.TabIndex = 320;
            this.btnAutoBackupFolder.Text = "...";
            this.btnAutoBackupFolder.UseVisualStyleBackColor = false;
            this.btnAutoBackupFolder.Click += new System.EventHandler(this.btnAutoBKFolderList_Click);
            // 
            // chkAutoBackup
            // 
            this.chkAutoBackup.AutoSize = true;
            this.chkAutoBackup.Checked = true;
            this.chkAutoBackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoBackup.Enabled = false;
            this.chkAutoBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoBackup.Location = new System.Drawing.Point(18, 23);
            this.chkAutoBackup.Name = "chkAutoBackup";
            this.chkAutoBackup.Size = new System.Drawing.Size(98, 19);
            this.chkAutoBackup.TabIndex = 18;
            this.chkAutoBackup.Tag = "Extra";
            this.chkAutoBackup.Text = "執行每日備份";
            this.chkAutoBackup.UseVisualStyleBackColor = true;
            // 
            // pnlInputTitleBK5
            // 
            this.pnlInputTitleBK5.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK5.Controls.Add(label2);
            this.pnlInputTitleBK5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK5.Location = new System.Drawing.Point(29, 120);
            this.pnlInputTitleBK5.Name = "pnlInputTitleBK5";
            this.pnlInputTitleBK5.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK5.TabIndex = 329;
            // 
            // chkUseDemoData
            // 
            this.chkUseDemoData.AutoSize = true;
            this.chkUseDemoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseDemoData.Location = new System.Drawing.Point(124, 80);
            this.chkUseDemoData.Name = "chkUseDemoData";
            this.chkUseDemoData.Size = new System.Drawing.Size(110, 19);
            this.chkUseDemoData.TabIndex = 326;
            this.chkUseDemoData.Tag = "Extra";
            this.chkUseDemoData.Text = "使用範例資料庫";
            this.chkUseDemoData.UseVisualStyleBackColor = true;
            // 
            // pnlInputTitleBK8
            // 
            this.pnlInputTitleBK8.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK8.Controls.Add(label6);
            this.pnlInputTitleBK8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK8.Location = new System.Drawing.Point(29, 29);
            this.pnlInputTitleBK8.Name = "pnlInputTitleBK8";
            this.pnlInputTitleBK8.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK8.TabIndex = 327;
            // 
            // txtSQLiteFile
            // 
            this.txtSQLiteFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSQLiteFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSQLiteFile.ForeColor = System.Drawing.Color.Navy;
            this.txtSQLiteFile.Location = new System.Drawing.Point(124, 39);
            this.txtSQLiteFile.MaxLength = 150;
            this.txtSQLiteFile.Multiline = true;
            this.txtSQLiteFile.Name = "txtSQLiteFile";
            this.txtSQLiteFile.ReadOnly = true;
            this.txtSQLiteFile.Size = new System.Drawing.Size(436, 21);
            this.txtSQLiteFile.TabIndex = 328;
            // 
            // btnFile
            // 
            this.btnFile.BackColor = System.Drawing.Color.Orange;
            this.btnFile.Location = new System.Drawing.Point(564, 39);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(24, 21);
            this.btnFile.TabIndex = 325;
            this.btnFile.Text = "...";
            this.btnFile.UseVisualStyleBackColor = false;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(10, 522);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(892, 10);
            this.pnlBottom.TabIndex = 3;
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(902, 10);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(10, 522);
            this.pnlRight.TabIndex = 2;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 10);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(10, 522);
            this.pnlLeft.TabIndex = 1;
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(912, 10);
            this.pnlTop.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ssp);
            this.groupBox2.Controls.Add(this.sst);
            this.groupBox2.Location = new System.Drawing.Point(744, 134);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(607, 211);
            this.groupBox2.TabIndex = 287;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Info";
            this.groupBox2.Visible = false;
            // 
            // ssp
            // 
            this.ssp.DataSource = null;
            this.ssp.Location = new System.Drawing.Point(296, 19);
            this.ssp.Name = "ssp";
            this.ssp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ssp.OcxState")));
            this.ssp.Size = new System.Drawing.Size(291, 169);
            this.ssp.TabIndex = 6;
            // 
            // sst
            // 
            this.sst.DataSource = null;
            this.sst.Location = new System.Drawing.Point(6, 19);
            this.sst.Name = "sst";
            this.sst.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sst.OcxState")));
            this.sst.Size = new System.Drawing.Size(284, 169);
            this.sst.TabIndex = 6;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(234, 179);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(307, 15);
            this.label26.TabIndex = 338;
            this.label26.Text = "修改存檔後，請離開再重新登入系統，此數值才能更新。";
            // 
            // frmCorpSetting
            // 
            this.ClientSize = new System.Drawing.Size(912, 618);
            this.ControlBox = false;
            this.Controls.Add(this.pnlAll);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmCorpSetting";
            this.ShowIcon = false;
            this.Text = "系統設定";
            this.Load += new System.EventHandler(this.frmCorpSetting_Load);
            this.Shown += new System.EventHandler(this.frmCorpSetting_Shown);
            this.Controls.SetChildIndex(this.pnlAll, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).EndInit();
            this.pnlAll.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.tabBasic.PerformLayout();
            this.pnlImageBlock.ResumeLayout(false);
            this.pnlImageBlock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxImage)).EndInit();
            this.pnlInputTitleBK11.ResumeLayout(false);
            this.pnlInputTitleBK11.PerformLayout();
            this.pnlInputTitleBK7.ResumeLayout(false);
            this.pnlInputTitleBK7.PerformLayout();
            this.pnlInputTitleBK2.ResumeLayout(false);
            this.pnlInputTitleBK2.PerformLayout();
            this.pnlInputTitleBK6.ResumeLayout(false);
            this.pnlInputTitleBK6.PerformLayout();
            this.tabPrint.ResumeLayout(false);
            this.tabPrint.PerformLayout();
            this.pnlInputTitleBK10.ResumeLayout(false);
            this.pnlInputTitleBK10.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHalfPageH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHalfPageW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullPageH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullPageW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA4HalfH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA4HalfW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA4H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA4W)).EndInit();
            this.pnlInputTitleBK4.ResumeLayout(false);
            this.pnlInputTitleBK4.PerformLayout();
            this.pnlInputTitleBK3.ResumeLayout(false);
            this.pnlInputTitleBK3.PerformLayout();
            this.pnlInputTitleBK1.ResumeLayout(false);
            this.pnlInputTitleBK1.PerformLayout();
            this.pnlInputTitleBK9.ResumeLayout(false);
            this.pnlInputTitleBK9.PerformLayout();
            this.tabDB.ResumeLayout(false);
            this.tabDB.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoBackupDays)).EndInit();
            this.pnlInputTitleBK5.ResumeLayout(false);
            this.pnlInputTitleBK5.PerformLayout();
            this.pnlInputTitleBK8.ResumeLayout(false);
            this.pnlInputTitleBK8.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sst)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDlg;

        private System.Windows.Forms.Panel pnlAll;
        private System.Windows.Forms.GroupBox groupBox2;
        private AxFPSpreadADO.AxfpSpread sst;
        private AxFPSpreadADO.AxfpSpread ssp;
        private PnlInputTitleBK pnlInputTitleBK6;
        private PnlInputTitleBK pnlInputTitleBK4;
        private PnlInputTitleBK pnlInputTitleBK3;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.CheckBox chkZero;
        private System.Windows.Forms.CheckBox chkInclude;
        private System.Windows.Forms.CheckBox chkExtra;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.TextBox txtTitle;
        private PnlInputTitleBK pnlInputTitleBK1;
        private System.Windows.Forms.TextBox txtRptFooter;
        private PnlInputTitleBK pnlInputTitleBK9;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPrint;
        private System.Windows.Forms.TabPage tabBasic;
        private System.Windows.Forms.Label lblLength;
        private PnlInputTitleBK pnlInputTitleBK2;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.TextBox txtMaxIntValue;
        private PnlInputTitleBK pnlInputTitleBK7;
        private System.Windows.Forms.Label label11;
        private PnlInputTitleBK pnlInputTitleBK10;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown txtA4W;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown txtA4H;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown txtA4HalfH;
        private System.Windows.Forms.NumericUpDown txtA4HalfW;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown txtHalfPageH;
        private System.Windows.Forms.NumericUpDown txtHalfPageW;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown txtFullPageH;
        private System.Windows.Forms.NumericUpDown txtFullPageW;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TabPage tabDB;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel lnkBackupRestore;
        private System.Windows.Forms.NumericUpDown txtAutoBackupDays;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAutoBackupFolder;
        private System.Windows.Forms.Button btnAutoBackupFolder;
        private System.Windows.Forms.CheckBox chkAutoBackup;
        private PnlInputTitleBK pnlInputTitleBK5;
        private System.Windows.Forms.CheckBox chkUseDemoData;
        private PnlInputTitleBK pnlInputTitleBK8;
        private System.Windows.Forms.TextBox txtSQLiteFile;
        private System.Windows.Forms.Button btnFile;
        private System.Windows.Forms.PictureBox picboxImage;
        private PnlInputTitleBK pnlInputTitleBK11;
        private System.Windows.Forms.TextBox txtImgFile;
        private System.Windows.Forms.Button btnImgFile;
        private System.Windows.Forms.Panel pnlImageBlock;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label26;
    }
}
