/*
 * Edits the company, tax, database, backup and paper-size settings kept in the shared
 * Program.appconfig and Program.printerinfo objects. FillData copies the settings into the
 * controls and snapshots the database path and demo flag. BeforeEndEdit checks the tax fields, and
 * UpdateData writes everything back and calls appconfig.Save. AfterEndEdit then compares against
 * the snapshots and shuts the application down when the database choice changed. SetControls
 * switches editability from the base form's TBStatus, and chkBox_Click keeps the three tax-type
 * boxes mutually exclusive.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace INVLite
{
    public partial class frmCorpSetting : fmBaseData
    {

        private DBInfo db = Program.db;
        private PrinterInfo printer = Program.printerinfo;
        private EEFunction EEF = new EEFunction();
        /// <summary>
        /// Holds the form caption copied in Load, which is then shown in lblSubject.
        /// </summary>
        private string SubjectName = "";
        /// <summary>
        /// Demo flag as loaded by FillData; UpdateData compares against it to decide whether to
        /// swap connection strings, and AfterEndEdit to decide whether to restart.
        /// </summary>
        private bool oldchkUseDemoData = false;
        /// <summary>
        /// Every setting read or written by this form goes through this shared object; nothing
        /// reaches disk until appconfig.Save in UpdateData.
        /// </summary>
        private Eisk.Helpers.APPConfig appconfig = Program.appconfig;
        /// <summary>
        /// Database path as loaded by FillData; AfterEndEdit compares the current path with it.
        /// </summary>
        private string oldSQLiteFile = "";


        public frmCorpSetting()
        {
            InitializeComponent();
            // Only the direct children of pnlAll are examined; controls nested inside panels, tab
            // pages or group boxes are not reached by this loop.
            foreach (Control ctrl in pnlAll.Controls)
            {
                if (ctrl is TextBox)
                {
                    TextBox txt = (TextBox)ctrl;
                    txt.Enter += new EventHandler(txtDB_Enter);
                    txt.Leave += new EventHandler(txtDB_Leave);
                }
            }
        }

        #region 畫面load事件
        private void frmCorpSetting_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because the text box must be visible before
            // it can take focus.
            txtName.Focus();
        }
        private void frmCorpSetting_Load(object sender, EventArgs e)
        {

            // These values configure the fmBaseData base form and are set before FillData runs.
            IDFieldName = "CorpSetting";
            TableName = "CorpSetting";
            BLLName = "CorpSettingBLL";
            SubjectName = this.Text;
            formType = InvFormType.Master;
            try
            {
                lblSubject.Text = SubjectName;
                PrimaryID = 1;
                this.FillData();
                AllowDelete = false;

                // Starts the length indicator for the name box; the same helper runs again on each
                // TextChanged and Enter through txtName_TextChanged.
                EEF.MaxLengthInfo(txtName, lblLength, 1);
            }
            catch (Exception ex)
            {
                // Any setup failure is reported in a box instead of propagating, so the form still
                // opens.
                MessageBox.Show(
                ex.Message,
                this.Text, MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
        }
        #endregion


        #region FillData 覆寫
        public override void FillData()
        {
            txtName.Text = appconfig.GetAppSetting("CompanyName");
            txtTitle.Text = appconfig.GetAppSetting("TripleTitle");
            txtRptFooter.Text = appconfig.GetAppSetting("ReportFooter");
            txtAddress.Text = appconfig.GetAppSetting("CompanyAddress");
            txtPhone.Text = appconfig.GetAppSetting("CompanyPhone");
            txtTax.Text = appconfig.GetAppSetting("CompanyTax");
            string MaxIntValue = appconfig.GetAppSetting("MaxIntValue").TrimEnd();
            // An empty or whitespace-only setting falls back to 9999; for example "  " trims to ""
            // and shows 9999.
            txtMaxIntValue.Text = (MaxIntValue == "") ? ("9999") : (MaxIntValue);
            string stax = appconfig.GetAppSetting("CompanyTaxType");
            string showremark = appconfig.GetAppSetting("ShowRemark");
            // An unrecognised or empty value leaves all three boxes unchecked, and BeforeEndEdit
            // then refuses to save until one is picked.
            switch (stax)
            {
                case "Extra":
                    chkExtra.Checked = true;
                    break;
                case "Include":
                    chkInclude.Checked = true;
                    break;
                case "Zero":
                    chkZero.Checked = true;
                    break;
            }
            string strUseDemoData = appconfig.GetAppSetting("UseDemoData");
            // Only the exact strings "True" and "False" change the box; any other value leaves it
            // in its current state.
            switch (strUseDemoData)
            {
                case "True":
                    chkUseDemoData.Checked = true;
                    break;
                case "False":
                    chkUseDemoData.Checked = false;
                    break;
            }
            // In demo mode the "db" key points at the demo database, so the production path kept
            // under ProductionDB is shown instead; UpdateData writes it back under the same key.
            if (chkUseDemoData.Checked)
            {
                txtSQLiteFile.Text = appconfig.GetConnectionString("ProductionDB");
            }
            else
            {
                txtSQLiteFile.Text = appconfig.GetConnectionString("db");
            }
            // Both snapshots are taken only after the demo flag and path are final, so
            // AfterEndEdit compares against what the user actually saw.
            oldSQLiteFile = txtSQLiteFile.Text;
            oldchkUseDemoData = chkUseDemoData.Checked;
            string strAutoBackup = appconfig.GetAppSetting("AutoBackup");
            // Only "True" and "False" change the box; otherwise it keeps its current state, which
            // starts as checked from the designer.
            switch (strAutoBackup)
            {
                case "True":
                    chkAutoBackup.Checked = true;
                    break;
                case "False":
                    chkAutoBackup.Checked = false;
                    break;
            }
            txtAutoBackupFolder.Text = appconfig.GetAppSetting("AutoBackupFolder");
            txtAutoBackupDays.Text = appconfig.GetAppSetting("AutoBackupDays");






            // The sizes are in units of 0.01 cm, so the designer default of 2100 by 2970 means
            // 21.00 cm by 29.70 cm.
            txtA4H.Text = Program.printerinfo.A4.PaperHeight.ToString();
            txtA4W.Text = Program.printerinfo.A4.PaperWidth.ToString();

            txtA4HalfH.Text = Program.printerinfo.A4Half.PaperHeight.ToString();
            txtA4HalfW.Text = Program.printerinfo.A4Half.PaperWidth.ToString();


            txtFullPageH.Text = Program.printerinfo.FullPage.PaperHeight.ToString();
            txtFullPageW.Text = Program.printerinfo.FullPage.PaperWidth.ToString();

            txtHalfPageH.Text = Program.printerinfo.HalfPage.PaperHeight.ToString();
            txtHalfPageW.Text = Program.printerinfo.HalfPage.PaperWidth.ToString();

        }

        /// <summary>
        /// 轉換Image型別為byte[]
        /// </summary>
        public byte[] ImageToByte(Image image,
                System.Drawing.Imaging.ImageFormat format)
        {
            // Encodes the image in the requested format, and ToArray copies the encoded bytes out
            // before the stream is disposed.
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, format);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// 轉換byte[]為Image型別
        /// </summary>
        public Image ByteToImage(byte[] imageBytes)
        {
            // The stream is not disposed here because a Bitmap built from a stream needs that
            // stream to stay open for the bitmap's lifetime.
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
            ms.Write(imageBytes, 0, imageBytes.Length);
            return new Bitmap(ms);
        }
        /// <summary>
        /// 儲存圖片
        /// </summary>
        private void SaveImage(byte[] imagen, string pDBFile)
        {
            SQLiteConnection conn = new SQLiteConnection(" Data Source = " + pDBFile);
            SQLiteCommand cmd = conn.CreateCommand();
            // Each call inserts a new row rather than replacing one, so corpfile gains a row per
            // save.
            cmd.CommandText = string.Format("INSERT INTO corpfile (imgfile) VALUES (@0);");
            SQLiteParameter parameter = new SQLiteParameter("@0", DbType.Binary);
            parameter.Value = imagen;
            cmd.Parameters.Add(parameter);
            // Only the insert is wrapped in the handler, so an error from Open goes to the caller,
            // and the failure box appears before the connection is closed.
            conn.Open();
            try
            { cmd.ExecuteNonQuery(); }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            conn.Close();
        }

        /// <summary>
        /// 讀取圖樣
        /// </summary>
        private void LoadImage(string pDBFile)
        {
            string sql = "SELECT imgfile FROM corpfile;";
            SQLiteConnection conn = new SQLiteConnection(" Data Source = " + pDBFile);
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            conn.Open();
            try
            {
                using (IDataReader reader = cmd.ExecuteReader())
                try
                {
                    // Every row overwrites picboxImage.Image, so the last row read is the one
                    // displayed; for example, with three rows the third is shown.
                    while (reader.Read())
                    {
                        // A NULL column comes back as DBNull, so this cast throws and the inner
                        // handler shows the message.
                        byte[] image = (byte[])reader[0];

                        picboxImage.Image = ByteToImage(image);
                    }

                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            conn.Close();
        }
        #endregion

        #region 欄位檢查程式
        public override bool BeforeEndEdit()
        {
            bool ok = true;
            // The helper is given the field caption and the text box; a false result aborts the
            // save.
            if (!EEF.txtValidateDecimal("營業稅率", txtTax))
            {
                return false;
            }

            // With the non-short-circuit & all three flags are read, and the save is blocked only
            // when none is checked.
            if (!chkExtra.Checked & !chkInclude.Checked & !chkZero.Checked)
            {
                MessageBox.Show(
                    "必須勾選營業稅外加、內含或零稅.",
                    SystemInfo.SystemName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                chkExtra.Focus();
                return false;
            }
            if (!EEF.txtValidateDecimal("最大數字值", txtMaxIntValue))
                return false;
            return ok;
        }
        #endregion

        #region fmbase 子類別abstract程式
        public override bool UpdateData()
        {
            bool ok;
            try
            {
                // Validate commits any pending edit in the focused control, such as typed
                // NumericUpDown text, before the values are read.
                this.Validate();
                appconfig.SetAppSetting("CompanyName", txtName.Text);
                appconfig.SetAppSetting("TripleTitle", txtTitle.Text);
                appconfig.SetAppSetting("ReportFooter", txtRptFooter.Text);
                appconfig.SetAppSetting("CompanyAddress", txtAddress.Text);
                appconfig.SetAppSetting("CompanyPhone", txtPhone.Text);
                appconfig.SetAppSetting("CompanyTax", txtTax.Text);
                appconfig.SetAppSetting("MaxIntValue", txtMaxIntValue.Text);
                // chkBox_Click keeps at most one box checked, but if several were checked, the
                // last assignment (Zero) would win.
                if (chkExtra.Checked) { appconfig.SetAppSetting("CompanyTaxType", "Extra"); }
                if (chkInclude.Checked) { appconfig.SetAppSetting("CompanyTaxType", "Include"); }
                if (chkZero.Checked) { appconfig.SetAppSetting("CompanyTaxType", "Zero"); }

                // The chosen path is first stored under the key for the current mode: ProductionDB
                // in demo mode, or "db" plus the entity connection otherwise.
                if (chkUseDemoData.Checked)
                {
                    appconfig.SetConnectionString("ProductionDB", txtSQLiteFile.Text);
                }
                else
                {
                    appconfig.SetConnectionString("db", txtSQLiteFile.Text);
                    appconfig.SetEntityConnectionString("DatabaseContext", txtSQLiteFile.Text);
                }
                if (chkUseDemoData.Checked != oldchkUseDemoData)
                {
                    appconfig.SetAppSetting("UseDemoData", chkUseDemoData.Checked.ToString());
                    if (chkUseDemoData.Checked)
                    {
                        appconfig.SetConnectionString("ProductionDB", txtSQLiteFile.Text);
                        string DemoDBPath = appconfig.GetConnectionString("DemoDB");
                        appconfig.SetConnectionString("db", DemoDBPath);
                        appconfig.SetEntityConnectionString("DatabaseContext", DemoDBPath);
                    }
                    else
                    {
                        string ProductionDBPath = appconfig.GetConnectionString("ProductionDB");
                        appconfig.SetConnectionString("db", ProductionDBPath);
                        appconfig.SetEntityConnectionString("DatabaseContext", ProductionDBPath);
                    }
                }
                appconfig.SetAppSetting("AutoBackup", chkAutoBackup.Checked.ToString());
                appconfig.SetAppSetting("AutoBackupFolder", txtAutoBackupFolder.Text);
                appconfig.SetAppSetting("AutoBackupDays", txtAutoBackupDays.Text);
                // Settings are saved before the paper sizes are assigned, so a failure below still
                // leaves the settings file updated.
                appconfig.Save();




                // The paper sizes are assigned to the shared Program.printerinfo object.
                // DecimalPlaces keeps its default of zero, so the text is a whole number; a parse
                // failure falls into the catch below and returns false.
                Program.printerinfo.A4.PaperHeight = Int32.Parse(txtA4H.Text);
                Program.printerinfo.A4.PaperWidth = Int32.Parse(txtA4W.Text);

                Program.printerinfo.A4Half.PaperHeight = Int32.Parse(txtA4HalfH.Text);
                Program.printerinfo.A4Half.PaperWidth = Int32.Parse(txtA4HalfW.Text);


                Program.printerinfo.FullPage.PaperHeight = Int32.Parse(txtFullPageH.Text);
                Program.printerinfo.FullPage.PaperWidth = Int32.Parse(txtFullPageW.Text);

                Program.printerinfo.HalfPage.PaperHeight = Int32.Parse(txtHalfPageH.Text);
                Program.printerinfo.HalfPage.PaperWidth = Int32.Parse(txtHalfPageW.Text);
                ok = true;
            }
            catch (Exception ex)
            {
                // A null InnerException concatenates as empty, so the message then ends in "()".
                MessageBox.Show(
                ex.Message + "(" + ex.InnerException + ")",
                this.Text, MessageBoxButtons.OK,
                MessageBoxIcon.Error);
                ok = false;
            }
            return ok;
        }

        public override void SetControls()
        {
            // In Browse mode each field is read-only and disabled; every other TBStatus value
            // makes it editable.
            txtName.ReadOnly = (TBStatus == TBStat.Browse);
            txtName.Enabled = (TBStatus != TBStat.Browse);

            txtTitle.ReadOnly = (TBStatus == TBStat.Browse);
            txtTitle.Enabled = (TBStatus != TBStat.Browse);

            txtRptFooter.ReadOnly = (TBStatus == TBStat.Browse);
            txtRptFooter.Enabled = (TBStatus != TBStat.Browse);

            txtAddress.ReadOnly = (TBStatus == TBStat.Browse);
            txtAddress.Enabled = (TBStatus != TBStat.Browse);

            txtPhone.ReadOnly = (TBStatus == TBStat.Browse);
            txtPhone.Enabled = (TBStatus != TBStat.Browse);

            txtTax.ReadOnly = (TBStatus == TBStat.Browse);
            txtTax.Enabled = (TBStatus != TBStat.Browse);
            txtMaxIntValue.ReadOnly = (TBStatus == TBStat.Browse);
            txtMaxIntValue.Enabled = (TBStatus != TBStat.Browse);
            chkExtra.Enabled = (TBStatus != TBStat.Browse);
            chkInclude.Enabled = (TBStatus != TBStat.Browse);

            chkZero.Enabled = (TBStatus != TBStat.Browse);


            btnImgFile.Enabled = (TBStatus != TBStat.Browse);

            // The database path stays read-only in every mode; it changes only through the file
            // dialog behind btnFile.
            txtSQLiteFile.ReadOnly = true;
            btnFile.Enabled = (TBStatus != TBStat.Browse);


            chkUseDemoData.Enabled = (TBStatus != TBStat.Browse);


            chkAutoBackup.Enabled = (TBStatus != TBStat.Browse);

            btnAutoBackupFolder.Enabled = (TBStatus != TBStat.Browse);

            txtAutoBackupDays.ReadOnly = (TBStatus == TBStat.Browse);
            txtAutoBackupDays.Enabled = (TBStatus != TBStat.Browse);

            txtA4H.ReadOnly = (TBStatus == TBStat.Browse);
            txtA4H.Enabled = (TBStatus != TBStat.Browse);

            txtA4W.ReadOnly = (TBStatus == TBStat.Browse);
            txtA4W.Enabled = (TBStatus != TBStat.Browse);

            txtA4HalfH.ReadOnly = (TBStatus == TBStat.Browse);
            txtA4HalfH.Enabled = (TBStatus != TBStat.Browse);

            txtA4HalfW.ReadOnly = (TBStatus == TBStat.Browse);
            txtA4HalfW.Enabled = (TBStatus != TBStat.Browse);

            txtHalfPageH.ReadOnly = (TBStatus == TBStat.Browse);
            txtHalfPageH.Enabled = (TBStatus != TBStat.Browse);

            txtHalfPageW.ReadOnly = (TBStatus == TBStat.Browse);
            txtHalfPageW.Enabled = (TBStatus != TBStat.Browse);

            txtFullPageH.ReadOnly = (TBStatus == TBStat.Browse);
            txtFullPageH.Enabled = (TBStatus != TBStat.Browse);

            txtFullPageW.ReadOnly = (TBStatus == TBStat.Browse);
            txtFullPageW.Enabled = (TBStatus != TBStat.Browse);
        }

        public override void SetDefaultValue()
        {
            txtName.Text = "";
            txtTitle.Text = "";
            txtRptFooter.Text = "";
            txtAddress.Text = "";
            txtPhone.Text = "";
            txtTax.Text = "";
            // Uses the same 9999 fallback as FillData for the maximum numeric value.
            txtMaxIntValue.Text = "9999";
        }

        public override void AfterAddNew()
        {
            txtName.Focus();
        }

        public override bool BeforeDelete()
        {
            DialogResult dr = MessageBox.Show(
            "Delete the record?" + 
            "\r\n\r\nSource Name：" + txtName.Text, 
            "Record deleted!", MessageBoxButtons.YesNo, 
                                MessageBoxIcon.Question);
            if (dr == DialogResult.No) { return false; }
            // Deletion is already switched off in Load; if reached, the company name is what gets
            // passed on as DeleteID.
            DeleteID = txtName.Text;
            return true;
        }

        public override void AfterEdit()
        {
            base.AfterEdit();
            txtName.Focus();
        }

        public override void AfterEndEdit()
        {
            // Either a new database file or a toggled demo flag triggers the restart; the process
            // exits right after the message, so the new connection strings are read on the next
            // start.
            if (txtSQLiteFile.Text != oldSQLiteFile || chkUseDemoData.Checked != oldchkUseDemoData)
            {
                MessageBox.Show("您已修改資料庫的設定，必須重啟程式!",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The flag is set before Close and Exit run.
                SystemInfo.isForceClosing = true;
                this.Close();
                Application.Exit();
            }
        }

        public override void AfterCancelEdit()
        {
            // Clears the other fields only when the name is empty after a cancel; the maximum
            // value becomes "" here, not 9999.
            if (txtName.Text == string.Empty)
            {
                txtTitle.Text = "";
                txtRptFooter.Text = "";
                txtAddress.Text = "";
                txtPhone.Text = "";
                txtTax.Text = "";
                txtMaxIntValue.Text = "";
            }
        }

        #endregion

        #region 畫面欄位及DataGridView欄位TextBox動態特性設定
        private bool ssLoad(AxFPSpreadADO.AxfpSpread sss)
        {

            return false;
        }
        #endregion


        private void txtSupplier_MouseEnter(object sender, EventArgs e)
        {

            ToolTip toolTip1 = new ToolTip();

            toolTip1.ToolTipTitle = "ID";
            toolTip1.ShowAlways = false;
            Point HelpTipPoint = ((TextBox)sender).Location;
        }

        /// <summary>
        /// Shared by the name, title, footer, address and phone boxes for both TextChanged and
        /// Enter, so the one lblLength label always reflects the box being edited.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = ((TextBox)sender);
            EEF.MaxLengthInfo(txt, lblLength, 1);
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // Hides the shared length label so it does not linger beside a box that has lost
            // focus.
            lblLength.Visible = false;
        }

        private void pnlDrawClick(object sender, PaintEventArgs e)
        {
            Panel pan = ((Panel)sender);
            EEF.fPanelSetBorder(sender, e, ButtonBorderStyle.Solid, Color.Orange);
        }
        private void grpDrawClick(object sender, PaintEventArgs e)
        {
            GroupBox grp = ((GroupBox)sender);
            EEF.fGrpBoxSetBorder(sender, e, ButtonBorderStyle.Solid, Color.Orange);
        }
        /// <summary>
        /// Click fires after the box has toggled, so clearing all three boxes and then setting the
        /// sender keeps exactly one checked. Clicking an already-checked box leaves it checked, and
        /// clicking Include while Extra is set leaves only Include.
        /// </summary>
        private void chkBox_Click(object sender, EventArgs e)
        {
            CheckBox chk = ((CheckBox)sender);
            chkExtra.Checked = false;
            chkInclude.Checked = false;
            chkZero.Checked = false;
            chk.Checked = true;
        }

        private void btnImgFile_Click(object sender, EventArgs e)
        {
            string t_ArtFile = "";

            // The dialog is shared with btnFile_Click, so FileName and Filter are reset on every
            // use.
            openFileDlg.FileName = "";
            openFileDlg.Filter = "圖樣格式 | *.jpg";
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                t_ArtFile = openFileDlg.FileName;
                // Only the path is recorded; no image is loaded or stored here.
                txtImgFile.Text = t_ArtFile;
            }
            else { return; }
        }

        private void btnFile_Click(object sender, EventArgs e)
        {

            string t_DBFile = "";

            openFileDlg.FileName = "";
            // Cancelling leaves the current path untouched, so AfterEndEdit sees no change.
            openFileDlg.Filter = "文件格式 | *.db";
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                t_DBFile = openFileDlg.FileName;
                txtSQLiteFile.Text = t_DBFile;
            }
            else { return; }
        }

        private void chkUseDemoData_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnAutoBKFolderList_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();

            // The dialog result is compared as the text "OK"; any other result leaves the folder
            // unchanged.
            if (folderBrowserDialog1.ShowDialog().ToString() == "OK")
            {
                txtAutoBackupFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fmBackupRestore frm = new fmBackupRestore();
            // Show is modeless, so this settings form stays usable while the backup and restore
            // window is open.
            frm.Show();

        }

        private void txtMaxIntValue_TextChanged(object sender, EventArgs e)
        {

        }

        private void pnlImageBlock_Paint(object sender, PaintEventArgs e)
        {
            Panel pan = ((Panel)sender);
            // The gray border is redrawn on every paint, so it survives repaints and resizes.
            EEF.fPanelSetBorder(sender, e, ButtonBorderStyle.Solid, Color.Gray);
        }

        private void picboxImage_Paint(object sender, PaintEventArgs e)
        {
            PictureBox picbox = ((PictureBox)sender);
            // Draws a light gray border around the image box on every paint, including when no
            // image is set.
            EEF.fPicBoxSetBorder(sender, e, ButtonBorderStyle.Solid, Color.LightGray);
        }





    }
}
