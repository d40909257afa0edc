namespace INVLite
{
    partial class frmSupplier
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
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label10;
            this.pnlAll = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlInput = new System.Windows.Forms.Panel();
            this.pnlInputTitleBK1 = new PnlInputTitleBK();
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.pnlInputTitleBK2 = new PnlInputTitleBK();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.pnlSep = new System.Windows.Forms.Panel();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.sss = new AxFPSpreadADO.AxfpSpread();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.lblDBCol = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ssp = new AxFPSpreadADO.AxfpSpread();
            this.sst = new AxFPSpreadADO.AxfpSpread();
            label7 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            this.pnlAll.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlInput.SuspendLayout();
            this.pnlInputTitleBK1.SuspendLayout();
            this.pnlInputTitleBK2.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sss)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sst)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(13, 13);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(67, 15);
            label7.TabIndex = 99;
            label7.Text = "供應商名稱";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(19, 13);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(55, 15);
            label10.TabIndex = 103;
            label10.Text = "自動編號";
            // 
            // pnlAll
            // 
            this.pnlAll.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlAll.Controls.Add(this.pnlContent);
            this.pnlAll.Controls.Add(this.lblDBCol);
            this.pnlAll.Controls.Add(this.pnlBottom);
            this.pnlAll.Controls.Add(this.pnlRight);
            this.pnlAll.Controls.Add(this.pnlLeft);
            this.pnlAll.Controls.Add(this.pnlTop);
            this.pnlAll.Controls.Add(this.groupBox2);
            this.pnlAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAll.Location = new System.Drawing.Point(0, 38);
            this.pnlAll.Name = "pnlAll";
            this.pnlAll.Size = new System.Drawing.Size(1016, 532);
            this.pnlAll.TabIndex = 56;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlInput);
            this.pnlContent.Controls.Add(this.pnlSep);
            this.pnlContent.Controls.Add(this.pnlQuery);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(10, 10);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(996, 512);
            this.pnlContent.TabIndex = 296;
            // 
            // pnlInput
            // 
            this.pnlInput.Controls.Add(this.pnlInputTitleBK1);
            this.pnlInput.Controls.Add(this.idTextBox);
            this.pnlInput.Controls.Add(this.lblLength);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK2);
            this.pnlInput.Controls.Add(this.txtName);
            this.pnlInput.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlInput.Location = new System.Drawing.Point(495, 0);
            this.pnlInput.Name = "pnlInput";
            this.pnlInput.Size = new System.Drawing.Size(495, 512);
            this.pnlInput.TabIndex = 2;
            this.pnlInput.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDrawClick);
            // 
            // pnlInputTitleBK1
            // 
            this.pnlInputTitleBK1.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK1.Controls.Add(label10);
            this.pnlInputTitleBK1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK1.Location = new System.Drawing.Point(16, 16);
            this.pnlInputTitleBK1.Name = "pnlInputTitleBK1";
            this.pnlInputTitleBK1.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK1.TabIndex = 110;
            // 
            // idTextBox
            // 
            this.idTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.idTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idTextBox.Location = new System.Drawing.Point(111, 25);
            this.idTextBox.Name = "idTextBox";
            this.idTextBox.ReadOnly = true;
            this.idTextBox.Size = new System.Drawing.Size(111, 21);
            this.idTextBox.TabIndex = 64;
            this.idTextBox.TabStop = false;
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLength.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblLength.Location = new System.Drawing.Point(441, 75);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(18, 15);
            this.lblLength.TabIndex = 91;
            this.lblLength.Text = "(/)";
            this.lblLength.Visible = false;
            // 
            // pnlInputTitleBK2
            // 
            this.pnlInputTitleBK2.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK2.Controls.Add(this.label1);
            this.pnlInputTitleBK2.Controls.Add(label7);
            this.pnlInputTitleBK2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK2.Location = new System.Drawing.Point(16, 64);
            this.pnlInputTitleBK2.Name = "pnlInputTitleBK2";
            this.pnlInputTitleBK2.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK2.TabIndex = 111;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 15);
            this.label1.TabIndex = 121;
            this.label1.Text = "*";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.GhostWhite;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtName.Location = new System.Drawing.Point(111, 75);
            this.txtName.MaxLength = 40;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(326, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Enter += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // pnlSep
            // 
            this.pnlSep.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSep.Location = new System.Drawing.Point(492, 0);
            this.pnlSep.Name = "pnlSep";
            this.pnlSep.Size = new System.Drawing.Size(3, 512);
            this.pnlSep.TabIndex = 1;
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.panel2);
            this.pnlQuery.Controls.Add(this.panel1);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlQuery.Location = new System.Drawing.Point(0, 0);
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Size = new System.Drawing.Size(492, 512);
            this.pnlQuery.TabIndex = 0;
            this.pnlQuery.Paint += new System.Windows.Forms.PaintEventHandler(this.grpQuery_Paint);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.sss);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(492, 478);
            this.panel2.TabIndex = 1;
            // 
            // sss
            // 
            this.sss.DataSource = null;
            this.sss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sss.Location = new System.Drawing.Point(0, 0);
            this.sss.Name = "sss";
            this.sss.Size = new System.Drawing.Size(492, 478);
            this.sss.TabIndex = 6;
            this.sss.ClickEvent += new AxFPSpreadADO._DSpreadEvents_ClickEventHandler(this.sss_ClickEvent);
            this.sss.LeaveCell += new AxFPSpreadADO._DSpreadEvents_LeaveCellEventHandler(this.sss_LeaveCell);
            this.sss.EditChange += new AxFPSpreadADO._DSpreadEvents_EditChangeEventHandler(this.sss_EditChange);
            this.sss.KeyPressEvent += new AxFPSpreadADO._DSpreadEvents_KeyPressEventHandler(this.sss_KeyPressEvent);
            this.sss.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.sss_PreviewKeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtInput);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(492, 34);
            this.panel1.TabIndex = 0;
            // 
            // txtInput
            // 
            this.txtInput.BackColor = System.Drawing.Color.GhostWhite;
            this.txtInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.txtInput.ForeColor = System.Drawing.Color.Gray;
            this.txtInput.Location = new System.Drawing.Point(1, 1);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(491, 29);
            this.txtInput.TabIndex = 291;
            this.txtInput.TabStop = false;
            this.txtInput.Text = "請輸入查詢關鍵字...";
            this.txtInput.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            this.txtInput.Enter += new System.EventHandler(this.txtInput_Enter);
            // 
            // lblDBCol
            // 
            this.lblDBCol.Location = new System.Drawing.Point(872, 21);
            this.lblDBCol.Name = "lblDBCol";
            this.lblDBCol.Size = new System.Drawing.Size(100, 23);
            this.lblDBCol.TabIndex = 295;
            this.lblDBCol.Visible = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(10, 522);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(996, 10);
            this.pnlBottom.TabIndex = 294;
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(1006, 10);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(10, 522);
            this.pnlRight.TabIndex = 293;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 10);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(10, 522);
            this.pnlLeft.TabIndex = 289;
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1016, 10);
            this.pnlTop.TabIndex = 288;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ssp);
            this.groupBox2.Controls.Add(this.sst);
            this.groupBox2.Location = new System.Drawing.Point(1210, 125);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(613, 198);
            this.groupBox2.TabIndex = 287;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Info";
            this.groupBox2.Visible = false;
            // 
            // ssp
            // 
            this.ssp.DataSource = null;
            this.ssp.Location = new System.Drawing.Point(312, 19);
            this.ssp.Name = "ssp";
            this.ssp.Size = new System.Drawing.Size(291, 169);
            this.ssp.TabIndex = 6;
            // 
            // sst
            // 
            this.sst.DataSource = null;
            this.sst.Location = new System.Drawing.Point(6, 19);
            this.sst.Name = "sst";
            this.sst.Size = new System.Drawing.Size(300, 169);
            this.sst.TabIndex = 6;
            // 
            // frmSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 618);
            this.ControlBox = false;
            this.Controls.Add(this.pnlAll);
            this.MaximizeBox = false;
            this.Name = "frmSupplier";
            this.ShowIcon = false;
            this.Text = "供應商資料";
            this.Load += new System.EventHandler(this.frmSupplier_Load);
            this.Shown += new System.EventHandler(this.frmSupplier_Shown);
            this.Controls.SetChildIndex(this.pnlAll, 0);
            this.pnlAll.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlInput.ResumeLayout(false);
            this.pnlInput.PerformLayout();
            this.pnlInputTitleBK1.ResumeLayout(false);
            this.pnlInputTitleBK1.PerformLayout();
            this.pnlInputTitleBK2.ResumeLayout(false);
            this.pnlInputTitleBK2.PerformLayout();
            this.pnlQuery.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sss)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sst)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlAll;
        private System.Windows.Forms.GroupBox groupBox2;
        private AxFPSpreadADO.AxfpSpread sst;
        private AxFPSpreadADO.AxfpSpread ssp;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label lblDBCol;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Panel pnlInput;
        private System.Windows.Forms.Panel pnlSep;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private PnlInputTitleBK pnlInputTitleBK1;
        private PnlInputTitleBK pnlInputTitleBK2;
        private System.Windows.Forms.TextBox idTextBox;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtInput;
        private AxFPSpreadADO.AxfpSpread sss;
    }
}
