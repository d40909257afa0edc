/*
 * Base form for report screens: a bottom BindingNavigator carries six buttons reachable by F1, F2,
 * F5, F7, F8 and F10, and derived forms supply behaviour by overriding virtual hooks. A byte state
 * drives the buttons: 0 after load or Reference, 1 after New, 2 after a Process whose
 * BeforeProcess check passed, and SetButtons enables Excel and Print only in state 2 while
 * printing is allowed. Excel and Print first check the user's print authority, using the form's
 * Name as the program code. Text-box event handlers forward to EEBF, and FlagItemBack carries the
 * KeyDown result into the next TextChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;

using System.ComponentModel;
using System.Runtime.CompilerServices;
using INVLite.Properties;

namespace INVLite
{
    public class fmBaseReport : Form
    {
        /** <summary>Tag for Toolbar Buttons</summary>*/
        private byte FTBStatus;
        /** <summary>Permission Code for Toolbar Buttons</summary>*/
        private string FProgramCode;
        /** <summary>Class for Easy Excel</summary>*/
        private EEFunction EEF;
        /** <summary>Class for Base Function for Easy Excel</summary>*/
        private EEBaseFunction EEBF;

        /** <summary>Allow Print or not</summary>*/
        private bool FAllowPrint = true;
        /** <summary>Globle variable for After Click/Leave Item Flag Status</summary>*/
        public bool FlagItemBack = false;
        public bool FromOtherFlag = false;
        public static class DB
        {
            public static string strcnn
            {
                get
                {
                    // Read from the application configuration on every access; if no entry named
                    // DSNLG exists the indexer returns null and ToString throws.
                    return System.Configuration.ConfigurationManager.ConnectionStrings["DSNLG"].ToString();
                }
            }
        }
        /** <summary>ADODB.Connection</summary>*/
        public ADODB.Connection Cnn = new ADODB.ConnectionClass();
        public ADODB.Recordset rst = new ADODB.RecordsetClass();
        //WEight  
        public decimal ClientTypeWeight1 = 1;
        public decimal ClientTypeWeight2 = 2;
        public decimal ClientTypeWeight3 = 10;

        //For Multiple Language
        public enum Languagezh
        {
            /// <summary>
            /// The member names themselves become the Chinese button captions, since the
            /// constructor concatenates the enum values, which format as their names; the numbers
            /// play no part in the captions.
            /// </summary>
            重新設定 = 0,
            查詢 = 1,
            關連 = 2,
            列印 = 3,
            匯出 = 4,
            取消 = 5,
            離開 = 6
        }
        /// <summary>
        /// Read once when the form object is created, before the constructor body runs; the
        /// comparison below is exact and case-sensitive, so only "zh-tw" selects Chinese captions.
        /// </summary>
        string strLanguage = Settings.Default.Language.TrimEnd();
        /** <summary>建構子</summary>*/
        public fmBaseReport()
        {
            // Must run first: the buttons assigned below are created here, and the captions set
            // afterwards replace the designer's single-line texts.
            InitializeComponent();

            //Set Button Text Form Code
            this.btnNew.Text = "F1\r\n&New";
            this.btnNew.ToolTipText = "New";
            this.btnProcess.Text = "F2\r\nProces&s";
            this.btnProcess.ToolTipText = "Process";
            this.btnRef.Text = "F5\r\n&Reference";
            this.btnRef.ToolTipText = "See Reference Data";
            this.btnExcel.Text = "F7\r\nE&xcel";
            this.btnExcel.ToolTipText = "Excel";
            this.btnPrint.Text = "F8\r\nPrint";
            this.btnPrint.ToolTipText = "Print";
            this.btnClose.Text = "F10\r\nCl&ose";
            this.btnClose.ToolTipText = "Close"; 
            if (strLanguage == "zh-tw")
            {
                // The Chinese captions carry no & mnemonic, and the English tooltips stay in
                // place.
                this.btnNew.Text = "F1\r\n" + Languagezh.重新設定;   
                this.btnProcess.Text = "F2\r\n" + Languagezh.查詢;
                this.btnRef.Text = "F5\r\n" + Languagezh.關連;
                this.btnExcel.Text = "F7\r\n" + Languagezh.匯出;
                this.btnPrint.Text = "F8\r\n" + Languagezh.列印;
                this.btnClose.Text = "F10\r\n" + Languagezh.離開;   
            }  

            lblSubject.Text = ""; 
            
            // Assigning a renderer switches the navigator from the designer's System render mode
            // to this custom renderer.
            BaseDataBindingNavigator.Renderer = new ToolStripRenderer();

        }

        // Add a keyboard in the form
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A function key fires its handler only while the matching button is enabled, so the
            // keyboard follows the same state as the mouse; returning true ends further key
            // processing, and the handlers do not read the sender or null args passed here.
            if (keyData == Keys.F1 && btnNew.Enabled)
            {               
               btnNew_Click(this, null);
               return true;
            }

            if (keyData == Keys.F2 && btnProcess.Enabled)
            {
                btnProcess_Click(this, null);
                return true;
            }

            if (keyData == Keys.F5 && btnRef.Enabled)
            {
                btnRef_Click(this, null);
                return true;
            }

            if (keyData == Keys.F7 && btnExcel.Enabled)
            {
                btnExcel_Click(this, null);
                return true;
            }

            if (keyData == Keys.F8 && btnPrint.Enabled)
            {
                btnPrint_Click(this, null);
                return true;
            }

            if (keyData == Keys.F10 && btnClose.Enabled)
            {
                btnClose_Click(this, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);  
        }

        /// <summary>
        /// Helper objects are created before the hooks run; state 0 makes SetButtons disable Excel
        /// and Print until a Process succeeds. The program code is taken from Name at this point,
        /// so a derived form's own Name becomes the permission key.
        /// </summary>
        private void fmBaseReport_Load(object sender, EventArgs e)
        {
            EEF = new EEFunction();
            EEBF = new EEBaseFunction();

            TBStatus = 0;
            SetButtons();

            SetControls();
            Left = 0;
            Top = 0;

            FProgramCode = Name;

        }

        private void fmBaseReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never vetoed here.
            e.Cancel = false;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Returning to state 1 disables Excel and Print again until the next successful
            // Process.
            TBStatus = 1;
            SetDefaultValue();

            SetButtons();
        }

        /// <summary>
        /// If BeforeProcess returns false nothing changes. State 2 is set before SetControls and
        /// DoProcess so both see it, SetButtons then enables the export buttons, and
        /// AfterLoad_ButtonSet runs last so a derived form can override those button states.
        /// </summary>
        public void btnProcess_Click(object sender, EventArgs e)
        {
            if (BeforeProcess())
            {
                TBStatus = 2;
                SetControls();

                DoProcess();

                SetButtons();
                AfterLoad_ButtonSet();
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Excel is gated by the same print authority as the Print button.
            if (!EEF.CheckAuthority(FProgramCode, (int)MAUTHORITY.列印))
            {
                MessageBox.Show("No Report Permission!", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            DoExcel();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            StatusBarClear();
            if (!EEF.CheckAuthority(FProgramCode, (int)MAUTHORITY.列印))
            {
                MessageBox.Show("No Report Permission!", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            DoPrint();
        }

        /// <summary>
        /// State returns to 0 without calling SetButtons, so button states stay as they were until
        /// something else refreshes them.
        /// </summary>
        private void btnRef_Click(object sender, System.EventArgs e)
        {
            if (BeforeRef())
            {
                TBStatus = 0;
                AfterRef();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Example: state 2 with AllowPrint true enables Excel and Print. For a form named
        /// rptOnePageActReport, Print stays disabled and Reference is shown, enabled only under
        /// that same condition; on every other form Reference is hidden.
        /// </summary>
        private void SetButtons()
        {
            btnNew.Enabled = true;
            btnProcess.Enabled = true;
            btnExcel.Enabled = (FTBStatus == 2 && FAllowPrint == true);
            btnPrint.Enabled = (FTBStatus == 2 && FAllowPrint == true);
            btnRef.Visible = false;
            btnRef.Enabled = false;

            if (new string[] { "rptOnePageActReport" }.Contains(Name))
            {
                btnPrint.Enabled = false;
                btnRef.Visible = true;
                btnRef.Enabled = (FTBStatus == 2 && FAllowPrint == true);
            }
        }

        /// <summary>
        /// The setter does not refresh the buttons, so callers call SetButtons after changing it,
        /// unlike AllowPrint below.
        /// </summary>
        public byte TBStatus
        {
            get { return FTBStatus; }
            set { FTBStatus = value; }
        }

        public bool AllowPrint
        {
            get { return FAllowPrint; }
            set { FAllowPrint = value; SetButtons(); }
        }

        /// <summary>
        /// Overridable hooks: the defaults do nothing, and BeforeRef and BeforeProcess return true
        /// so Reference and Process proceed unless a derived form vetoes them.
        /// </summary>
        public virtual void SetControls()
        {
        }

        public virtual void SetDefaultValue()
        {
        }

        public virtual void AfterLoad_ButtonSet()
        {
        }

        public virtual bool BeforeRef()
        {
            return true;
        }

        public virtual void AfterRef()
        {
        }

        public virtual bool BeforeProcess()
        {
            return true;
        }

        public virtual void DoProcess()
        {
        }

        public virtual void DoExcel()
        {
        }

        public virtual void DoPrint()
        {
        }

        public virtual void DoRef()
        {
        }

        /** <summary>Base for Event Of Navigator, Datagridview, Text Control</summary>
         *  <param name="sender">控制項</param>
         *  <param name="e"></param>
         */
        public void txtDB_PreviewKeyDown(System.Object sender, PreviewKeyDownEventArgs e)
        {
            EEBF.txtDB_PreviewKeyDown(sender, e);
        }

        public void txtDB_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // The flag set here is read by the next TextChanged, which then clears it, so it
            // affects only one text change.
            FlagItemBack = EEBF.txtDB_KeyDown(sender, e);
        }

        public void txtDB_TextChanged(System.Object sender, EventArgs e)
        {
            EEBF.txtDB_TextChanged(sender, e, FlagItemBack);
            FlagItemBack = false;
        }

        public void txtDB_Enter(System.Object sender, EventArgs e)
        {
            EEBF.txtDB_Enter(sender, e);
        }

        public void txtDB_Leave(System.Object sender, System.EventArgs e)
        {
            EEBF.txtDB_Leave(sender, e);
        }

        public void txtDB_Decimal_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            EEBF.txtDB_Decimal_KeyPress(sender, e, 2);
        }
        public void StatusBarSet(string pMess)
        {
        }

        public void StatusBarClear()
        {
        }

        /** <summary>Draw Border on Panel -自訂 /Panel Border Color Can`t change,so Draw Border-customer </summary>
         *  <param name="sender">控制項</param>
         *  <param name="e"></param>
         */
        private void pnlBaseSubject_Paint(object sender, PaintEventArgs e)
        {
            // Redraws a dashed light-gray border each time the subject panel paints.
            EEF.fPanelSetBorder(sender, e, ButtonBorderStyle.Dashed, Color.LightGray);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.BindingNavigator BaseDataBindingNavigator;
        internal System.Windows.Forms.ToolStripButton btnClose;
        internal System.Windows.Forms.ToolStripButton btnProcess;
        internal System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.Panel pnlBaseTop;
        private System.Windows.Forms.Panel pnlBaseSubject;
        public System.Windows.Forms.PictureBox picSubject;
        public System.Windows.Forms.Label lblSubject;
        internal System.Windows.Forms.ToolStripButton btnRef;
        internal System.Windows.Forms.ToolStripButton btnExcel;
        internal System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.Panel pnlBaseSubjectBottom;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the navigator is docked to the bottom with its standard move, position,
        /// count, add and delete items set to null so only the six custom buttons appear, and the
        /// title panel is docked to the top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmBaseReport));
            this.BaseDataBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnProcess = new System.Windows.Forms.ToolStripButton();
            this.btnRef = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pnlBaseTop = new System.Windows.Forms.Panel();
            this.pnlBaseSubjectBottom = new System.Windows.Forms.Panel();
            this.pnlBaseSubject = new System.Windows.Forms.Panel();
            this.picSubject = new System.Windows.Forms.PictureBox();
            this.lblSubject = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BaseDataBindingNavigator)).BeginInit();
            this.BaseDataBindingNavigator.SuspendLayout();
            this.pnlBaseTop.SuspendLayout();
            this.pnlBaseSubject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseDataBindingNavigator
            // 
            this.BaseDataBindingNavigator.AddNewItem = null;
            this.BaseDataBindingNavigator.AutoSize = false;
            this.BaseDataBindingNavigator.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BaseDataBindingNavigator.CountItem = null;
            this.BaseDataBindingNavigator.DeleteItem = null;
            this.BaseDataBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BaseDataBindingNavigator.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BaseDataBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnProcess,
            this.btnRef,
            this.btnExcel,
            this.btnPrint,
            this.btnClose});
            this.BaseDataBindingNavigator.Location = new System.Drawing.Point(0, 193);
            this.BaseDataBindingNavigator.MoveFirstItem = null;
            this.BaseDataBindingNavigator.MoveLastItem = null;
            this.BaseDataBindingNavigator.MoveNextItem = null;
            this.BaseDataBindingNavigator.MovePreviousItem = null;
            this.BaseDataBindingNavigator.Name = "BaseDataBindingNavigator";
            this.BaseDataBindingNavigator.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.BaseDataBindingNavigator.PositionItem = null;
            this.BaseDataBindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.BaseDataBindingNavigator.Size = new System.Drawing.Size(863, 48);
            this.BaseDataBindingNavigator.TabIndex = 3;
            this.BaseDataBindingNavigator.Text = "BindingNavigator1";
            // 
            // btnNew
            // 
            this.btnNew.AutoSize = false;
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNew.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnNew.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(60, 40);
            this.btnNew.Text = "F1:&New";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnProcess
            // 
            this.btnProcess.AutoSize = false;
            this.btnProcess.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnProcess.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnProcess.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnProcess.Image = ((System.Drawing.Image)(resources.GetObject("btnProcess.Image")));
            this.btnProcess.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnProcess.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(60, 40);
            this.btnProcess.Text = "F2:Proces&s";
            this.btnProcess.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnRef
            // 
            this.btnRef.AutoSize = false;
            this.btnRef.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRef.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnRef.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnRef.Image = ((System.Drawing.Image)(resources.GetObject("btnRef.Image")));
            this.btnRef.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnRef.Name = "btnRef";
            this.btnRef.Size = new System.Drawing.Size(70, 40);
            this.btnRef.Text = "F5:Reference";
            this.btnRef.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.AutoSize = false;
            this.btnExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnExcel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExcel.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(60, 40);
            this.btnExcel.Text = "F7:E&xcel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AutoSize = false;
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(60, 40);
            this.btnPrint.Text = "F8:&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = false;
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnClose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnClose.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 40);
            this.btnClose.Text = "F10:Cl&ose";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlBaseTop
            // 
            this.pnlBaseTop.Controls.Add(this.pnlBaseSubjectBottom);
            this.pnlBaseTop.Controls.Add(this.pnlBaseSubject);
            this.pnlBaseTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaseTop.Location = new System.Drawing.Point(0, 0);
            this.pnlBaseTop.Name = "pnlBaseTop";
            this.pnlBaseTop.Size = new System.Drawing.Size(863, 38);
            this.pnlBaseTop.TabIndex = 4;
            // 
            // pnlBaseSubjectBottom
            // 
            this.pnlBaseSubjectBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBaseSubjectBottom.Location = new System.Drawing.Point(0, 38);
            this.pnlBaseSubjectBottom.Name = "pnlBaseSubjectBottom";
            this.pnlBaseSubjectBottom.Size = new System.Drawing.Size(863, 0);
            this.pnlBaseSubjectBottom.TabIndex = 3;
            // 
            // pnlBaseSubject
            // 
            this.pnlBaseSubject.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlBaseSubject.Controls.Add(this.picSubject);
            this.pnlBaseSubject.Controls.Add(this.lblSubject);
            this.pnlBaseSubject.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaseSubject.Location = new System.Drawing.Point(0, 0);
            this.pnlBaseSubject.Name = "pnlBaseSubject";
            this.pnlBaseSubject.Size = new System.Drawing.Size(863, 41);
            this.pnlBaseSubject.TabIndex = 2;
            this.pnlBaseSubject.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBaseSubject_Paint);
            // 
            // picSubject
            // 
            this.picSubject.Image = ((System.Drawing.Image)(resources.GetObject("picSubject.Image")));
            this.picSubject.Location = new System.Drawing.Point(23, 11);
            this.picSubject.Name = "picSubject";
            this.picSubject.Size = new System.Drawing.Size(18, 18);
            this.picSubject.TabIndex = 3;
            this.picSubject.TabStop = false;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.Location = new System.Drawing.Point(42, 7);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(70, 22);
            this.lblSubject.TabIndex = 2;
            this.lblSubject.Text = "Report";
            // 
            // fmBaseReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(863, 241);
            this.Controls.Add(this.pnlBaseTop);
            this.Controls.Add(this.BaseDataBindingNavigator);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "fmBaseReport";
            this.Text = "BaseReport";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmBaseReport_FormClosing);
            this.Load += new System.EventHandler(this.fmBaseReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BaseDataBindingNavigator)).EndInit();
            this.BaseDataBindingNavigator.ResumeLayout(false);
            this.BaseDataBindingNavigator.PerformLayout();
            this.pnlBaseTop.ResumeLayout(false);
            this.pnlBaseSubject.ResumeLayout(false);
            this.pnlBaseSubject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
