namespace INVLite
{
    partial class frmTripleForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTripleForm));
            this.pnlAll = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.groupInfo = new System.Windows.Forms.GroupBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.lbllastItem = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.ssp = new AxFPSpreadADO.AxfpSpread();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.txtItem = new System.Windows.Forms.TextBox();
            this.txtDiscAmount = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.sss = new AxFPSpreadADO.AxfpSpread();
            this.pnlSep3 = new System.Windows.Forms.Panel();
            this.pnlSummary = new System.Windows.Forms.Panel();
            this.pnlSummaryBorder = new System.Windows.Forms.Panel();
            this.pnlInputTitleBK2 = new PnlInputTitleBK();
            this.label18 = new System.Windows.Forms.Label();
            this.txtQtyTot = new System.Windows.Forms.TextBox();
            this.txtTaxTypeDesc = new System.Windows.Forms.TextBox();
            this.chkZero = new System.Windows.Forms.CheckBox();
            this.chkInclude = new System.Windows.Forms.CheckBox();
            this.chkExtra = new System.Windows.Forms.CheckBox();
            this.txtTaxType = new System.Windows.Forms.TextBox();
            this.txtTaxAmt = new System.Windows.Forms.TextBox();
            this.chkBoxTaxType = new System.Windows.Forms.CheckedListBox();
            this.pnlInputTitleBK4 = new PnlInputTitleBK();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlInputTitleBK3 = new PnlInputTitleBK();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlInputTitleTaxRate = new PnlInputTitleBK();
            this.lblTaxRateTit = new System.Windows.Forms.Label();
            this.txtTaxRate = new System.Windows.Forms.TextBox();
            this.pnlInputTitleBK1 = new PnlInputTitleBK();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtAmountTot = new System.Windows.Forms.TextBox();
            this.pnlSep2 = new System.Windows.Forms.Panel();
            this.pnlSep1 = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.cboSellpType = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRemark3 = new System.Windows.Forms.TextBox();
            this.txtRemark2 = new System.Windows.Forms.TextBox();
            this.txtOrderDate = new System.Windows.Forms.MaskedTextBox();
            this.txtCreated = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.txtRemark1 = new System.Windows.Forms.TextBox();
            this.txtClient = new System.Windows.Forms.TextBox();
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAgent = new System.Windows.Forms.TextBox();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnAddClient = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).BeginInit();
            this.pnlAll.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.groupInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sss)).BeginInit();
            this.pnlSummary.SuspendLayout();
            this.pnlSummaryBorder.SuspendLayout();
            this.pnlInputTitleBK2.SuspendLayout();
            this.pnlInputTitleBK4.SuspendLayout();
            this.pnlInputTitleBK3.SuspendLayout();
            this.pnlInputTitleTaxRate.SuspendLayout();
            this.pnlInputTitleBK1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAll
            // 
            this.pnlAll.AutoSize = true;
            this.pnlAll.Controls.Add(this.pnlContent);
            this.pnlAll.Controls.Add(this.pnlSep3);
            this.pnlAll.Controls.Add(this.pnlSummary);
            this.pnlAll.Controls.Add(this.pnlSep2);
            this.pnlAll.Controls.Add(this.pnlSep1);
            this.pnlAll.Controls.Add(this.pnlTop);
            this.pnlAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAll.Location = new System.Drawing.Point(0, 38);
            this.pnlAll.Name = "pnlAll";
            this.pnlAll.Size = new System.Drawing.Size(1005, 532);
            this.pnlAll.TabIndex = 5;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlGrid);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 116);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1005, 370);
            this.pnlContent.TabIndex = 2;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.groupInfo);
            this.pnlGrid.Controls.Add(this.sss);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(1005, 370);
            this.pnlGrid.TabIndex = 0;
            this.pnlGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlGrid_Paint);
            // 
            // groupInfo
            // 
            this.groupInfo.Controls.Add(this.listBox1);
            this.groupInfo.Controls.Add(this.lbllastItem);
            this.groupInfo.Controls.Add(this.txtResult);
            this.groupInfo.Controls.Add(this.ssp);
            this.groupInfo.Controls.Add(this.txtInput);
            this.groupInfo.Controls.Add(this.txtItem);
            this.groupInfo.Controls.Add(this.txtDiscAmount);
            this.groupInfo.Controls.Add(this.label8);
            this.groupInfo.Location = new System.Drawing.Point(226, 33);
            this.groupInfo.Name = "groupInfo";
            this.groupInfo.Size = new System.Drawing.Size(639, 300);
            this.groupInfo.TabIndex = 10;
            this.groupInfo.TabStop = false;
            this.groupInfo.Text = "Info";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(517, 19);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(90, 199);
            this.listBox1.TabIndex = 284;
            // 
            // lbllastItem
            // 
            this.lbllastItem.AutoSize = true;
            this.lbllastItem.Location = new System.Drawing.Point(20, 45);
            this.lbllastItem.Name = "lbllastItem";
            this.lbllastItem.Size = new System.Drawing.Size(19, 13);
            this.lbllastItem.TabIndex = 283;
            this.lbllastItem.Text = "??";
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(67, 39);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(60, 20);
            this.txtResult.TabIndex = 282;
            this.txtResult.TabStop = false;
            // 
            // ssp
            // 
            this.ssp.DataSource = null;
            this.ssp.Location = new System.Drawing.Point(168, 19);
            this.ssp.Name = "ssp";
            this.ssp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ssp.OcxState")));
            this.ssp.Size = new System.Drawing.Size(295, 203);
            this.ssp.TabIndex = 6;
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(67, 79);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(60, 20);
            this.txtInput.TabIndex = 281;
            this.txtInput.TabStop = false;
            // 
            // txtItem
            // 
            this.txtItem.Location = new System.Drawing.Point(67, 59);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(60, 20);
            this.txtItem.TabIndex = 280;
            this.txtItem.TabStop = false;
            // 
            // txtDiscAmount
            // 
            this.txtDiscAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscAmount.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtDiscAmount.Location = new System.Drawing.Point(67, 19);
            this.txtDiscAmount.Name = "txtDiscAmount";
            this.txtDiscAmount.ReadOnly = true;
            this.txtDiscAmount.Size = new System.Drawing.Size(60, 20);
            this.txtDiscAmount.TabIndex = 279;
            this.txtDiscAmount.TabStop = false;
            this.txtDiscAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(5, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 278;
            this.label8.Text = "TTL Disc:";
            // 
            // sss
            // 
            this.sss.DataSource = null;
            this.sss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sss.Location = new System.Drawing.Point(0, 0);
            this.sss.Name = "sss";
            this.sss.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sss.OcxState")));
            this.sss.Size = new System.Drawing.Size(1005, 370);
            this.sss.TabIndex = 6;
            this.sss.EditModeEvent += new AxFPSpreadADO._DSpreadEvents_EditModeEventHandler(this.sss_EditModeEvent);
            this.sss.LeaveCell += new AxFPSpreadADO._DSpreadEvents_LeaveCellEventHandler(this.sss_LeaveCell);
            this.sss.EditChange += new AxFPSpreadADO._DSpreadEvents_EditChangeEventHandler(this.sss_EditChange);
            this.sss.KeyDownEvent += new AxFPSpreadADO._DSpreadEvents_KeyDownEventHandler(this.sss_KeyDownEvent);
            this.sss.KeyUpEvent += new AxFPSpreadADO._DSpreadEvents_KeyUpEventHandler(this.sss_KeyUpEvent);
            this.sss.Enter += new System.EventHandler(this.sss_Enter);
            this.sss.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.sss_PreviewKeyDown);
            // 
            // pnlSep3
            // 
            this.pnlSep3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSep3.Location = new System.Drawing.Point(0, 486);
            this.pnlSep3.Name = "pnlSep3";
            this.pnlSep3.Size = new System.Drawing.Size(1005, 2);
            this.pnlSep3.TabIndex = 5;
            // 
            // pnlSummary
            // 
            this.pnlSummary.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlSummary.Controls.Add(this.pnlSummaryBorder);
            this.pnlSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSummary.Location = new System.Drawing.Point(0, 488);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(1005, 42);
            this.pnlSummary.TabIndex = 4;
            this.pnlSummary.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSummary_Paint);
            // 
            // pnlSummaryBorder
            // 
            this.pnlSummaryBorder.BackColor = System.Drawing.Color.LavenderBlush;
            this.pnlSummaryBorder.Controls.Add(this.pnlInputTitleBK2);
            this.pnlSummaryBorder.Controls.Add(this.txtQtyTot);
            this.pnlSummaryBorder.Controls.Add(this.txtTaxTypeDesc);
            this.pnlSummaryBorder.Controls.Add(this.chkZero);
            this.pnlSummaryBorder.Controls.Add(this.chkInclude);
            this.pnlSummaryBorder.Controls.Add(this.chkExtra);
            this.pnlSummaryBorder.Controls.Add(this.txtTaxType);
            this.pnlSummaryBorder.Controls.Add(this.txtTaxAmt);
            this.pnlSummaryBorder.Controls.Add(this.chkBoxTaxType);
            this.pnlSummaryBorder.Controls.Add(this.pnlInputTitleBK4);
            this.pnlSummaryBorder.Controls.Add(this.pnlInputTitleBK3);
            this.pnlSummaryBorder.Controls.Add(this.pnlInputTitleTaxRate);
            this.pnlSummaryBorder.Controls.Add(this.pnlInputTitleBK1);
            this.pnlSummaryBorder.Controls.Add(this.txtAmount);
            this.pnlSummaryBorder.Controls.Add(this.txtAmountTot);
            this.pnlSummaryBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSummaryBorder.Location = new System.Drawing.Point(0, 0);
            this.pnlSummaryBorder.Name = "pnlSummaryBorder";
            this.pnlSummaryBorder.Size = new System.Drawing.Size(1005, 42);
            this.pnlSummaryBorder.TabIndex = 0;
            this.pnlSummaryBorder.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSummaryBorder_Paint);
            // 
            // pnlInputTitleBK2
            // 
            this.pnlInputTitleBK2.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK2.Controls.Add(this.label18);
            this.pnlInputTitleBK2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK2.Location = new System.Drawing.Point(620, 0);
            this.pnlInputTitleBK2.Name = "pnlInputTitleBK2";
            this.pnlInputTitleBK2.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK2.TabIndex = 316;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(23, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 15);
            this.label18.TabIndex = 0;
            this.label18.Text = "數      量";
            // 
            // txtQtyTot
            // 
            this.txtQtyTot.BackColor = System.Drawing.Color.LavenderBlush;
            this.txtQtyTot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQtyTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtyTot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtQtyTot.Location = new System.Drawing.Point(712, 13);
            this.txtQtyTot.Name = "txtQtyTot";
            this.txtQtyTot.Size = new System.Drawing.Size(49, 15);
            this.txtQtyTot.TabIndex = 315;
            this.txtQtyTot.Text = "0";
            this.txtQtyTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTaxTypeDesc
            // 
            this.txtTaxTypeDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaxTypeDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxTypeDesc.Location = new System.Drawing.Point(957, 20);
            this.txtTaxTypeDesc.Name = "txtTaxTypeDesc";
            this.txtTaxTypeDesc.Size = new System.Drawing.Size(10, 21);
            this.txtTaxTypeDesc.TabIndex = 314;
            this.txtTaxTypeDesc.Visible = false;
            // 
            // chkZero
            // 
            this.chkZero.AutoSize = true;
            this.chkZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkZero.Location = new System.Drawing.Point(395, 12);
            this.chkZero.Name = "chkZero";
            this.chkZero.Size = new System.Drawing.Size(50, 19);
            this.chkZero.TabIndex = 12;
            this.chkZero.Tag = "Zero";
            this.chkZero.Text = "零稅";
            this.chkZero.UseVisualStyleBackColor = true;
            this.chkZero.Click += new System.EventHandler(this.chkBox_Click);
            // 
            // chkInclude
            // 
            this.chkInclude.AutoSize = true;
            this.chkInclude.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInclude.Location = new System.Drawing.Point(345, 12);
            this.chkInclude.Name = "chkInclude";
            this.chkInclude.Size = new System.Drawing.Size(50, 19);
            this.chkInclude.TabIndex = 11;
            this.chkInclude.Tag = "Include";
            this.chkInclude.Text = "內含";
            this.chkInclude.UseVisualStyleBackColor = true;
            this.chkInclude.Click += new System.EventHandler(this.chkBox_Click);
            // 
            // chkExtra
            // 
            this.chkExtra.AutoSize = true;
            this.chkExtra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExtra.Location = new System.Drawing.Point(293, 12);
            this.chkExtra.Name = "chkExtra";
            this.chkExtra.Size = new System.Drawing.Size(50, 19);
            this.chkExtra.TabIndex = 10;
            this.chkExtra.Tag = "Extra";
            this.chkExtra.Text = "外加";
            this.chkExtra.UseVisualStyleBackColor = true;
            this.chkExtra.Click += new System.EventHandler(this.chkBox_Click);
            // 
            // txtTaxType
            // 
            this.txtTaxType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaxType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxType.Location = new System.Drawing.Point(944, 20);
            this.txtTaxType.Name = "txtTaxType";
            this.txtTaxType.Size = new System.Drawing.Size(10, 21);
            this.txtTaxType.TabIndex = 313;
            this.txtTaxType.Visible = false;
            // 
            // txtTaxAmt
            // 
            this.txtTaxAmt.BackColor = System.Drawing.Color.LavenderBlush;
            this.txtTaxAmt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTaxAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxAmt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtTaxAmt.Location = new System.Drawing.Point(538, 13);
            this.txtTaxAmt.MaxLength = 15;
            this.txtTaxAmt.Name = "txtTaxAmt";
            this.txtTaxAmt.ReadOnly = true;
            this.txtTaxAmt.Size = new System.Drawing.Size(76, 15);
            this.txtTaxAmt.TabIndex = 312;
            this.txtTaxAmt.TabStop = false;
            this.txtTaxAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkBoxTaxType
            // 
            this.chkBoxTaxType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chkBoxTaxType.ColumnWidth = 70;
            this.chkBoxTaxType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBoxTaxType.FormattingEnabled = true;
            this.chkBoxTaxType.Location = new System.Drawing.Point(1102, 13);
            this.chkBoxTaxType.MultiColumn = true;
            this.chkBoxTaxType.Name = "chkBoxTaxType";
            this.chkBoxTaxType.Size = new System.Drawing.Size(256, 16);
            this.chkBoxTaxType.TabIndex = 311;
            this.chkBoxTaxType.Visible = false;
            // 
            // pnlInputTitleBK4
            // 
            this.pnlInputTitleBK4.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK4.Controls.Add(this.label5);
            this.pnlInputTitleBK4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK4.Location = new System.Drawing.Point(775, 1);
            this.pnlInputTitleBK4.Name = "pnlInputTitleBK4";
            this.pnlInputTitleBK4.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK4.TabIndex = 310;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(16, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "總      計";
            // 
            // pnlInputTitleBK3
            // 
            this.pnlInputTitleBK3.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK3.Controls.Add(this.label2);
            this.pnlInputTitleBK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK3.Location = new System.Drawing.Point(445, 1);
            this.pnlInputTitleBK3.Name = "pnlInputTitleBK3";
            this.pnlInputTitleBK3.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK3.TabIndex = 309;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(22, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "稅    額";
            // 
            // pnlInputTitleTaxRate
            // 
            this.pnlInputTitleTaxRate.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleTaxRate.Controls.Add(this.lblTaxRateTit);
            this.pnlInputTitleTaxRate.Controls.Add(this.txtTaxRate);
            this.pnlInputTitleTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleTaxRate.Location = new System.Drawing.Point(199, 1);
            this.pnlInputTitleTaxRate.Name = "pnlInputTitleTaxRate";
            this.pnlInputTitleTaxRate.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleTaxRate.TabIndex = 308;
            // 
            // lblTaxRateTit
            // 
            this.lblTaxRateTit.AutoSize = true;
            this.lblTaxRateTit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxRateTit.Location = new System.Drawing.Point(5, 13);
            this.lblTaxRateTit.Name = "lblTaxRateTit";
            this.lblTaxRateTit.Size = new System.Drawing.Size(43, 15);
            this.lblTaxRateTit.TabIndex = 0;
            this.lblTaxRateTit.Text = "營業稅";
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.BackColor = System.Drawing.Color.Orange;
            this.txtTaxRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTaxRate.Location = new System.Drawing.Point(47, 13);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(32, 14);
            this.txtTaxRate.TabIndex = 318;
            this.txtTaxRate.Text = "%";
            // 
            // pnlInputTitleBK1
            // 
            this.pnlInputTitleBK1.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK1.Controls.Add(this.label9);
            this.pnlInputTitleBK1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK1.Location = new System.Drawing.Point(4, 1);
            this.pnlInputTitleBK1.Name = "pnlInputTitleBK1";
            this.pnlInputTitleBK1.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK1.TabIndex = 307;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(11, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 15);
            this.label9.TabIndex = 0;
            this.label9.Text = "銷售額合計";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.LavenderBlush;
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtAmount.Location = new System.Drawing.Point(97, 13);
            this.txtAmount.MaxLength = 15;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(93, 15);
            this.txtAmount.TabIndex = 300;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAmountTot
            // 
            this.txtAmountTot.BackColor = System.Drawing.Color.LavenderBlush;
            this.txtAmountTot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmountTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountTot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtAmountTot.Location = new System.Drawing.Point(871, 13);
            this.txtAmountTot.Name = "txtAmountTot";
            this.txtAmountTot.Size = new System.Drawing.Size(110, 15);
            this.txtAmountTot.TabIndex = 306;
            this.txtAmountTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlSep2
            // 
            this.pnlSep2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSep2.Location = new System.Drawing.Point(0, 530);
            this.pnlSep2.Name = "pnlSep2";
            this.pnlSep2.Size = new System.Drawing.Size(1005, 2);
            this.pnlSep2.TabIndex = 3;
            // 
            // pnlSep1
            // 
            this.pnlSep1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSep1.Location = new System.Drawing.Point(0, 116);
            this.pnlSep1.Name = "pnlSep1";
            this.pnlSep1.Size = new System.Drawing.Size(1005, 0);
            this.pnlSep1.TabIndex = 1;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlTop.Controls.Add(this.btnAddClient);
            this.pnlTop.Controls.Add(this.cboSellpType);
            this.pnlTop.Controls.Add(this.label15);
            this.pnlTop.Controls.Add(this.txtRemark3);
            this.pnlTop.Controls.Add(this.txtRemark2);
            this.pnlTop.Controls.Add(this.txtOrderDate);
            this.pnlTop.Controls.Add(this.txtCreated);
            this.pnlTop.Controls.Add(this.label13);
            this.pnlTop.Controls.Add(this.label11);
            this.pnlTop.Controls.Add(this.txtContact);
            this.pnlTop.Controls.Add(this.label10);
            this.pnlTop.Controls.Add(this.label6);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.lblLength);
            this.pnlTop.Controls.Add(this.txtSearch);
            this.pnlTop.Controls.Add(this.txtRemark1);
            this.pnlTop.Controls.Add(this.txtClient);
            this.pnlTop.Controls.Add(this.idTextBox);
            this.pnlTop.Controls.Add(this.label4);
            this.pnlTop.Controls.Add(this.label12);
            this.pnlTop.Controls.Add(this.label7);
            this.pnlTop.Controls.Add(this.txtAgent);
            this.pnlTop.Controls.Add(this.txtTel);
            this.pnlTop.Controls.Add(this.txtAddress);
            this.pnlTop.Controls.Add(this.label17);
            this.pnlTop.Controls.Add(this.label16);
            this.pnlTop.Controls.Add(this.label14);
            this.pnlTop.Controls.Add(this.label3);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1005, 116);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            // 
            // cboSellpType
            // 
            this.cboSellpType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSellpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSellpType.FormattingEnabled = true;
            this.cboSellpType.Location = new System.Drawing.Point(202, 7);
            this.cboSellpType.Name = "cboSellpType";
            this.cboSellpType.Size = new System.Drawing.Size(62, 21);
            this.cboSellpType.TabIndex = 2;
            this.cboSellpType.SelectedValueChanged += new System.EventHandler(this.cboSellpType_SelectedValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(156, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 15);
            this.label15.TabIndex = 323;
            this.label15.Text = "銷售別";
            // 
            // txtRemark3
            // 
            this.txtRemark3.BackColor = System.Drawing.Color.GhostWhite;
            this.txtRemark3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemark3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark3.Location = new System.Drawing.Point(694, 74);
            this.txtRemark3.MaxLength = 25;
            this.txtRemark3.Multiline = true;
            this.txtRemark3.Name = "txtRemark3";
            this.txtRemark3.Size = new System.Drawing.Size(282, 21);
            this.txtRemark3.TabIndex = 11;
            this.txtRemark3.TextChanged += new System.EventHandler(this.txtClient_TextChanged);
            this.txtRemark3.Enter += new System.EventHandler(this.txtClient_TextChanged);
            this.txtRemark3.Leave += new System.EventHandler(this.txtClient_Leave);
            // 
            // txtRemark2
            // 
            this.txtRemark2.BackColor = System.Drawing.Color.GhostWhite;
            this.txtRemark2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemark2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark2.Location = new System.Drawing.Point(694, 50);
            this.txtRemark2.MaxLength = 25;
            this.txtRemark2.Multiline = true;
            this.txtRemark2.Name = "txtRemark2";
            this.txtRemark2.Size = new System.Drawing.Size(282, 21);
            this.txtRemark2.TabIndex = 10;
            this.txtRemark2.TextChanged += new System.EventHandler(this.txtClient_TextChanged);
            this.txtRemark2.Enter += new System.EventHandler(this.txtClient_TextChanged);
            this.txtRemark2.Leave += new System.EventHandler(this.txtClient_Leave);
            // 
            // txtOrderDate
            // 
            this.txtOrderDate.BackColor = System.Drawing.Color.GhostWhite;
            this.txtOrderDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderDate.Location = new System.Drawing.Point(353, 82);
            this.txtOrderDate.Name = "txtOrderDate";
            this.txtOrderDate.Size = new System.Drawing.Size(78, 20);
            this.txtOrderDate.TabIndex = 8;
            this.txtOrderDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtCreated
            // 
            this.txtCreated.BackColor = System.Drawing.SystemColors.Control;
            this.txtCreated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreated.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreated.Location = new System.Drawing.Point(506, 82);
            this.txtCreated.MaxLength = 8;
            this.txtCreated.Name = "txtCreated";
            this.txtCreated.Size = new System.Drawing.Size(120, 21);
            this.txtCreated.TabIndex = 316;
            this.txtCreated.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(446, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 15);
            this.label13.TabIndex = 315;
            this.label13.Text = "建檔日期";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(17, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 15);
            this.label11.TabIndex = 313;
            this.label11.Text = "聯絡人";
            // 
            // txtContact
            // 
            this.txtContact.BackColor = System.Drawing.Color.GhostWhite;
            this.txtContact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContact.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContact.Location = new System.Drawing.Point(74, 57);
            this.txtContact.MaxLength = 100;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(188, 21);
            this.txtContact.TabIndex = 4;
            this.txtContact.TextChanged += new System.EventHandler(this.txtClient_TextChanged);
            this.txtContact.Enter += new System.EventHandler(this.txtClient_TextChanged);
            this.txtContact.Leave += new System.EventHandler(this.txtClient_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(294, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "訂購日期";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "客戶名稱";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "自動編號";
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.lblLength.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblLength.Location = new System.Drawing.Point(264, 33);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(16, 13);
            this.lblLength.TabIndex = 309;
            this.lblLength.Text = "(/)";
            this.lblLength.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.GhostWhite;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.ForeColor = System.Drawing.Color.Navy;
            this.txtSearch.Location = new System.Drawing.Point(979, 92);
            this.txtSearch.MaxLength = 15;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(21, 21);
            this.txtSearch.TabIndex = 311;
            this.txtSearch.TabStop = false;
            this.txtSearch.Visible = false;
            // 
            // txtRemark1
            // 
            this.txtRemark1.BackColor = System.Drawing.Color.GhostWhite;
            this.txtRemark1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemark1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark1.Location = new System.Drawing.Point(694, 26);
            this.txtRemark1.MaxLength = 25;
            this.txtRemark1.Multiline = true;
            this.txtRemark1.Name = "txtRemark1";
            this.txtRemark1.Size = new System.Drawing.Size(282, 21);
            this.txtRemark1.TabIndex = 9;
            this.txtRemark1.TextChanged += new System.EventHandler(this.txtClient_TextChanged);
            this.txtRemark1.Enter += new System.EventHandler(this.txtClient_TextChanged);
            this.txtRemark1.Leave += new System.EventHandler(this.txtClient_Leave);
            // 
            // txtClient
            // 
            this.txtClient.BackColor = System.Drawing.Color.GhostWhite;
            this.txtClient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClient.Location = new System.Drawing.Point(74, 32);
            this.txtClient.MaxLength = 100;
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new System.Drawing.Size(170, 21);
            this.txtClient.TabIndex = 3;
            this.txtClient.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtClient_MouseClick);
            this.txtClient.TextChanged += new System.EventHandler(this.txtClient_TextChanged);
            this.txtClient.Enter += new System.EventHandler(this.txtClient_TextChanged);
            this.txtClient.Leave += new System.EventHandler(this.txtClient_Leave);
            this.txtClient.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtClient_MouseDoubleClick);
            this.txtClient.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtClient_MouseDown);
            // 
            // idTextBox
            // 
            this.idTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.idTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.idTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idTextBox.Location = new System.Drawing.Point(74, 7);
            this.idTextBox.MaxLength = 8;
            this.idTextBox.Name = "idTextBox";
            this.idTextBox.Size = new System.Drawing.Size(81, 21);
            this.idTextBox.TabIndex = 1;
            this.idTextBox.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(294, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "處理人員";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(294, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 15);
            this.label12.TabIndex = 0;
            this.label12.Text = "地\u3000\u3000址";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 15);
            this.label7.TabIndex = 0;
            this.label7.Text = "聯絡電話";
            // 
            // txtAgent
            // 
            this.txtAgent.BackColor = System.Drawing.Color.GhostWhite;
            this.txtAgent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgent.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAgent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAgent.Location = new System.Drawing.Point(353, 57);
            this.txtAgent.MaxLength = 100;
            this.txtAgent.Name = "txtAgent";
            this.txtAgent.Size = new System.Drawing.Size(273, 21);
            this.txtAgent.TabIndex = 7;
            this.txtAgent.TextChanged += new System.EventHandler(this.txtClient_TextChanged);
            this.txtAgent.Enter += new System.EventHandler(this.txtClient_TextChanged);
            this.txtAgent.Leave += new System.EventHandler(this.txtClient_Leave);
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.Color.GhostWhite;
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTel.Location = new System.Drawing.Point(74, 82);
            this.txtTel.MaxLength = 100;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(188, 21);
            this.txtTel.TabIndex = 5;
            this.txtTel.TextChanged += new System.EventHandler(this.txtClient_TextChanged);
            this.txtTel.Enter += new System.EventHandler(this.txtClient_TextChanged);
            this.txtTel.Leave += new System.EventHandler(this.txtClient_Leave);
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.GhostWhite;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(353, 7);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(273, 46);
            this.txtAddress.TabIndex = 6;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtClient_TextChanged);
            this.txtAddress.Enter += new System.EventHandler(this.txtClient_TextChanged);
            this.txtAddress.Leave += new System.EventHandler(this.txtClient_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(670, 77);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 15);
            this.label17.TabIndex = 322;
            this.label17.Text = "行3";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(670, 53);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 15);
            this.label16.TabIndex = 321;
            this.label16.Text = "行2";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(670, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 15);
            this.label14.TabIndex = 320;
            this.label14.Text = "行1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(668, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "備註";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // btnAddClient
            // 
            this.btnAddClient.BackColor = System.Drawing.Color.Silver;
            this.btnAddClient.Location = new System.Drawing.Point(246, 32);
            this.btnAddClient.Name = "btnAddClient";
            this.btnAddClient.Size = new System.Drawing.Size(16, 21);
            this.btnAddClient.TabIndex = 324;
            this.btnAddClient.Text = "+";
            this.btnAddClient.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddClient.UseVisualStyleBackColor = false;
            this.btnAddClient.Click += new System.EventHandler(this.btnAddClient_Click);
            // 
            // frmTripleForm
            // 
            this.ClientSize = new System.Drawing.Size(1005, 618);
            this.ControlBox = false;
            this.Controls.Add(this.pnlAll);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmTripleForm";
            this.ShowIcon = false;
            this.Text = "三聯單";
            this.Load += new System.EventHandler(this.frmTripleForm_Load);
            this.Controls.SetChildIndex(this.pnlAll, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).EndInit();
            this.pnlAll.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.groupInfo.ResumeLayout(false);
            this.groupInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sss)).EndInit();
            this.pnlSummary.ResumeLayout(false);
            this.pnlSummaryBorder.ResumeLayout(false);
            this.pnlSummaryBorder.PerformLayout();
            this.pnlInputTitleBK2.ResumeLayout(false);
            this.pnlInputTitleBK2.PerformLayout();
            this.pnlInputTitleBK4.ResumeLayout(false);
            this.pnlInputTitleBK4.PerformLayout();
            this.pnlInputTitleBK3.ResumeLayout(false);
            this.pnlInputTitleBK3.PerformLayout();
            this.pnlInputTitleTaxRate.ResumeLayout(false);
            this.pnlInputTitleTaxRate.PerformLayout();
            this.pnlInputTitleBK1.ResumeLayout(false);
            this.pnlInputTitleBK1.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlAll;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Panel pnlGrid;
        private System.Windows.Forms.Panel pnlSep1;
        private System.Windows.Forms.Panel pnlSep2;
        private System.Windows.Forms.Panel pnlSep3;
        private System.Windows.Forms.Panel pnlSummary;
        private AxFPSpreadADO.AxfpSpread sss;
        private System.Windows.Forms.GroupBox groupInfo;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label lbllastItem;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.TextBox txtItem;
        private System.Windows.Forms.TextBox txtDiscAmount;
        private System.Windows.Forms.Label label8;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private AxFPSpreadADO.AxfpSpread ssp;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlSummaryBorder;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAmountTot;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTaxRateTit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.TextBox txtClient;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox idTextBox;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.TextBox txtRemark1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtAgent;
        private System.Windows.Forms.Label label4;
        private PnlInputTitleBK pnlInputTitleBK4;
        private PnlInputTitleBK pnlInputTitleBK3;
        private PnlInputTitleBK pnlInputTitleTaxRate;
        private PnlInputTitleBK pnlInputTitleBK1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtContact;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckedListBox chkBoxTaxType;
        private System.Windows.Forms.TextBox txtTaxAmt;
        private System.Windows.Forms.TextBox txtCreated;
        private System.Windows.Forms.TextBox txtTaxType;
        private System.Windows.Forms.CheckBox chkZero;
        private System.Windows.Forms.CheckBox chkInclude;
        private System.Windows.Forms.CheckBox chkExtra;
        private System.Windows.Forms.MaskedTextBox txtOrderDate;
        private System.Windows.Forms.TextBox txtTaxTypeDesc;
        private System.Windows.Forms.TextBox txtTaxRate;
        private System.Windows.Forms.TextBox txtRemark3;
        private System.Windows.Forms.TextBox txtRemark2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtQtyTot;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cboSellpType;
        private PnlInputTitleBK pnlInputTitleBK2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnAddClient;
    }
}
