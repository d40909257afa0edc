namespace INVLite
{
    partial class frmItemsImport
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
            this.pnlAll = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.sss = new AxFPSpreadADO.AxfpSpread();
            this.pnlImport = new System.Windows.Forms.Panel();
            this.lblHint = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.Button();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlAll.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sss)).BeginInit();
            this.pnlImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAll
            // 
            this.pnlAll.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlAll.Controls.Add(this.pnlContent);
            this.pnlAll.Controls.Add(this.pnlBottom);
            this.pnlAll.Controls.Add(this.pnlRight);
            this.pnlAll.Controls.Add(this.pnlLeft);
            this.pnlAll.Controls.Add(this.pnlTop);
            this.pnlAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAll.Location = new System.Drawing.Point(0, 38);
            this.pnlAll.Name = "pnlAll";
            this.pnlAll.Size = new System.Drawing.Size(1016, 532);
            this.pnlAll.TabIndex = 56;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.sss);
            this.pnlContent.Controls.Add(this.pnlImport);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(10, 10);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(996, 512);
            this.pnlContent.TabIndex = 296;
            // 
            // sss
            // 
            this.sss.DataSource = null;
            this.sss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sss.Location = new System.Drawing.Point(0, 45);
            this.sss.Name = "sss";
            this.sss.Size = new System.Drawing.Size(996, 467);
            this.sss.TabIndex = 6;
            this.sss.LeaveCell += new AxFPSpreadADO._DSpreadEvents_LeaveCellEventHandler(this.sss_LeaveCell);
            this.sss.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.sss_PreviewKeyDown);
            // 
            // pnlImport
            // 
            this.pnlImport.Controls.Add(this.lblHint);
            this.pnlImport.Controls.Add(this.btnImport);
            this.pnlImport.Controls.Add(this.txtInput);
            this.pnlImport.Controls.Add(this.txtSearch);
            this.pnlImport.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlImport.Location = new System.Drawing.Point(0, 0);
            this.pnlImport.Name = "pnlImport";
            this.pnlImport.Size = new System.Drawing.Size(996, 45);
            this.pnlImport.TabIndex = 0;
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint.ForeColor = System.Drawing.Color.Navy;
            this.lblHint.Location = new System.Drawing.Point(115, 14);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(420, 15);
            this.lblHint.TabIndex = 1;
            this.lblHint.Text = "請在表格中輸入或貼上品名資料 (品名, 規格, 成本, 批發價, 零售價), 再按「匯入」.";
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.Orange;
            this.btnImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImport.Location = new System.Drawing.Point(3, 8);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 28);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "匯入";
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(700, 12);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(60, 20);
            this.txtInput.TabIndex = 281;
            this.txtInput.TabStop = false;
            this.txtInput.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(770, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(21, 20);
            this.txtSearch.TabIndex = 311;
            this.txtSearch.TabStop = false;
            this.txtSearch.Visible = false;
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
            // frmItemsImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 618);
            this.ControlBox = false;
            this.Controls.Add(this.pnlAll);
            this.MaximizeBox = false;
            this.Name = "frmItemsImport";
            this.ShowIcon = false;
            this.Text = "資料匯入";
            this.Load += new System.EventHandler(this.frmItemsImport_Load);
            this.Controls.SetChildIndex(this.pnlAll, 0);
            this.pnlAll.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sss)).EndInit();
            this.pnlImport.ResumeLayout(false);
            this.pnlImport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlAll;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlImport;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.TextBox txtSearch;
        private AxFPSpreadADO.AxfpSpread sss;
    }
}
