namespace INVLite
{
    partial class FrmQry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQry));
            this.txtInput = new System.Windows.Forms.TextBox();
            this.lblDBCol = new System.Windows.Forms.Label();
            this.ss = new AxFPSpreadADO.AxfpSpread();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btnExcel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sse = new AxFPSpreadADO.AxfpSpread();
            ((System.ComponentModel.ISupportInitialize)(this.ss)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sse)).BeginInit();
            this.SuspendLayout();
            // 
            // txtInput
            // 
            this.txtInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtInput.Location = new System.Drawing.Point(4, 2);
            this.txtInput.Name = "txtInput";
            this.txtInput.ReadOnly = true;
            this.txtInput.Size = new System.Drawing.Size(395, 29);
            this.txtInput.TabIndex = 10;
            this.txtInput.TabStop = false;
            this.txtInput.Enter += new System.EventHandler(this.txtInput_Enter);
            // 
            // lblDBCol
            // 
            this.lblDBCol.AutoSize = true;
            this.lblDBCol.Location = new System.Drawing.Point(384, 2);
            this.lblDBCol.Name = "lblDBCol";
            this.lblDBCol.Size = new System.Drawing.Size(46, 13);
            this.lblDBCol.TabIndex = 11;
            this.lblDBCol.Text = "barcode";
            this.lblDBCol.Visible = false;
            // 
            // ss
            // 
            this.ss.DataSource = null;
            this.ss.Location = new System.Drawing.Point(4, 37);
            this.ss.Name = "ss";
            this.ss.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ss.OcxState")));
            this.ss.Size = new System.Drawing.Size(511, 431);
            this.ss.TabIndex = 1;
            this.ss.ClickEvent += new AxFPSpreadADO._DSpreadEvents_ClickEventHandler(this.ss_ClickEvent);
            this.ss.DblClick += new AxFPSpreadADO._DSpreadEvents_DblClickEventHandler(this.ss_DblClick);
            this.ss.LeaveCell += new AxFPSpreadADO._DSpreadEvents_LeaveCellEventHandler(this.ss_LeaveCell);
            this.ss.KeyPressEvent += new AxFPSpreadADO._DSpreadEvents_KeyPressEventHandler(this.ss_KeyPressEvent);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Location = new System.Drawing.Point(436, 6);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(79, 25);
            this.btnExcel.TabIndex = 12;
            this.btnExcel.Text = "匯出 Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.sse);
            this.groupBox1.Location = new System.Drawing.Point(192, 290);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(174, 171);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            this.groupBox1.Visible = false;
            // 
            // sse
            // 
            this.sse.DataSource = null;
            this.sse.Location = new System.Drawing.Point(21, 19);
            this.sse.Name = "sse";
            this.sse.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sse.OcxState")));
            this.sse.Size = new System.Drawing.Size(120, 123);
            this.sse.TabIndex = 6;
            // 
            // FrmQryBK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 473);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.ss);
            this.Controls.Add(this.lblDBCol);
            this.Controls.Add(this.txtInput);
            this.Name = "FrmQryBK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Query";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmQry_FormClosing);
            this.Load += new System.EventHandler(this.frmQry_Load);
            this.Leave += new System.EventHandler(this.FrmQry_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.ss)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.Label lblDBCol;
        private AxFPSpreadADO.AxfpSpread ss;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.GroupBox groupBox1;
        private AxFPSpreadADO.AxfpSpread sse;
    }
}
