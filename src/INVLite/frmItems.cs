/*
 * A Windows Forms screen for maintaining item records: name (barcode), specification, unit, cost,
 * wholesale and retail prices, remark and a stop-sale flag. The left half is a spreadsheet list
 * (sss) in virtual mode, filled by DoSearch with a COUNT query and then a SELECT on the column
 * named in lblDBCol. Keys typed into the grid build a keyword in txtInput, and each change to it
 * runs the search again. Moving to another grid row reads that row's ID and loads the record
 * through FillData into the right-hand input panel. The base form's add/edit/save cycle calls the
 * overridden hooks, which share PrimaryID and TBStatus. Records named C1 or D1 are left out of
 * every list and export and cannot be edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using Eisk.BusinessLogicLayer;
using Eisk.BusinessEntities;
using Eisk.Helpers;
using Eisk.DataAccessLayer;
using INVLite;

namespace INVLite
{
    /// <summary>
    /// Item master form. The methods marked override are hooks of fmBaseData; they read its
    /// TBStatus (Browse, Add or Edit) and PrimaryID to decide what to show, check and save.
    /// </summary>
    public class frmItems : fmBaseData
    {
        /// <summary>
        /// Set after one Backspace is handled in sss_KeyPressEvent, so a second Backspace KeyPress
        /// for the same key cycle is ignored. sss_PreviewKeyDown clears it before every key.
        /// </summary>
        private bool isInputBack;

        #region Component Definition
        private IContainer components;
        private Panel pnlAll;
        private GroupBox groupBox2;
        private AxFPSpreadADO.AxfpSpread sst;
        private AxFPSpreadADO.AxfpSpread ssp;
        private Panel pnlTop;
        private Panel pnlRight;
        private Panel pnlLeft;
        private Panel pnlBottom;
        private Label lblDBCol;
        private Panel pnlContent;
        private Panel pnlInput;
        private Panel pnlSep;
        private Panel pnlQuery;
        private Panel panel2;
        private Panel panel1;
        private PnlInputTitleBK pnlInputTitleBK10;
        private Label label1;
        private PnlInputTitleBK pnlInputTitleBK1;
        private TextBox txtCost;
        private PnlInputTitleBK pnlInputTitleBK3;
        private PnlInputTitleBK pnlInputTitleBK6;
        private PnlInputTitleBK pnlInputTitleBK9;
        private PnlInputTitleBK pnlInputTitleBK5;
        private TextBox txtUnit;
        private TextBox txtCategory;
        private TextBox txtSupplier;
        private TextBox txSellp1;
        private TextBox idTextBox;
        private Label lblLength;
        private PnlInputTitleBK pnlInputTitleBK8;
        private CheckBox chkStopSale;
        private PnlInputTitleBK pnlInputTitleBK2;
        private TextBox txtBrand;
        private TextBox txtDesc;
        private TextBox txtBarcode;
        private PnlInputTitleBK pnlInputTitleBK4;
        private PnlInputTitleBK pnlInputTitleBK7;
        private TextBox txtInput;
        private AxFPSpreadADO.AxfpSpread sss;
        private Label lblBarcodeMess;
        private PnlInputTitleBK pnlInputTitleBK11;
        private TextBox txSellp2;
        private Label label5;
        private Label label13;
        private PnlInputTitleBK pnlInputTitleBK12;
        private TextBox txtRemark;
        #endregion

        /// <summary>
        /// Filled from column 1 of the active grid row when Enter is pressed in the grid, just
        /// before the form closes, so the caller can read the choice afterwards.
        /// </summary>
        public string RefToFormId { get; set; }
        /// <summary>
        /// Filled from column 2 of the active row, trimmed, in the same Enter path as RefToFormId.
        /// </summary>
        public string RefToFormDesc { get; set; }
        /// <summary>
        /// Search column used at the previous grid keypress. It starts null, so the first keypress
        /// always differs and clears txtInput, including its placeholder text.
        /// </summary>
        public string lastField { get; set; }

        #region Menu 設定
        /// <summary>
        /// Return and Down are turned into Tab and Up into Shift+Tab, so arrows and Enter move
        /// through the input fields. Returning true stops the original key from going further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return || keyData == Keys.Down)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            else if (keyData == Keys.Up)
            {
                SendKeys.Send("+{TAB}");
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion Menu 設定

        Eisk.DataAccessLayer.DatabaseContext context = new Eisk.DataAccessLayer.DatabaseContext();
        /// <summary>
        /// Shared DBInfo. Its single rst reader is reused by DoExcel, ssLoad and DoSearch, so each
        /// query closes it before the next one opens.
        /// </summary>
        DBInfo db = Program.db;
        EEFunction EEF = new EEFunction();
        EEBaseFunction EEBF = new EEBaseFunction();
        Eisk.Helpers.APPConfig appconfig = new Eisk.Helpers.APPConfig();
        /// <summary>
        /// Form caption captured at load; FillData shows it followed by the current record's name
        /// in lblSubject.
        /// </summary>
        string SubjectName = "";
        string LastHistoryItem = "";
        List<string> HistoryItem = new List<string>();

        /// <summary>
        /// Table and column names the search grid queries. Grid column 1 maps to QryId, column 2 to
        /// QryDesc and column 3 to QryDesc1 (see setField and DoSearch).
        /// </summary>
        public string QryTable = "items";
        public string QryId = "barcodeId";
        public string QryDesc = "barcode";
        public string QryDesc1 = "barcoded";

        /// <summary>
        /// Grid column that was active before the last search that returned rows; an empty search
        /// result puts the cursor back there.
        /// </summary>
        int lastActiveCol = 1;
        /// <summary>
        /// Escaped keyword of the last search whose count was above zero.
        /// </summary>
        string NtxtInput = "";
        /// <summary>
        /// Cell text captured on PreviewKeyDown; sss_EditChange writes it back, so typing never
        /// changes grid cells.
        /// </summary>
        string LastCellText = "";
        /// <summary>
        /// Upper limit for cost and both prices, kept as text. Load reads it from the app setting
        /// and uses "9999" when the setting is blank.
        /// </summary>
        string MaxIntValue = "";

        /// <summary>
        /// The culture is set before InitializeComponent so that resources loaded through
        /// ComponentResourceManager use the configured language.
        /// </summary>
        public frmItems()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(INVLite.Properties.Settings.Default.Language);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(INVLite.Properties.Settings.Default.Language);

            InitializeComponent();

            // The hidden category, brand and supplier boxes share the txtDB_ key and text
            // handlers. The cost and price boxes share a decimal key filter.
            this.txtCategory.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtDB_PreviewKeyDown);
            this.txtBrand.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtDB_PreviewKeyDown);
            this.txtSupplier.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtDB_PreviewKeyDown);
            this.txtCategory.TextChanged += new EventHandler(this.txtDB_TextChanged);
            this.txtBrand.TextChanged += new EventHandler(this.txtDB_TextChanged);
            this.txtSupplier.TextChanged += new EventHandler(this.txtDB_TextChanged);
            this.txtCategory.KeyDown += new KeyEventHandler(this.txtDB_KeyDown);
            this.txtBrand.KeyDown += new KeyEventHandler(this.txtDB_KeyDown);
            this.txtSupplier.KeyDown += new KeyEventHandler(this.txtDB_KeyDown);
            this.txtCost.KeyPress += new KeyPressEventHandler(this.txtDB_Decimal_KeyPress);
            this.txSellp1.KeyPress += new KeyPressEventHandler(this.txtDB_Decimal_KeyPress);
            this.txSellp2.KeyPress += new KeyPressEventHandler(this.txtDB_Decimal_KeyPress);

            // Only TextBoxes directly inside pnlInput get the Enter/Leave handlers. Controls
            // nested in the title panels are not visited.
            foreach (Control c in this.pnlInput.Controls)
            {
                if (c is TextBox)
                {
                    TextBox t = (TextBox)c;
                    t.Enter += new EventHandler(this.txtDB_Enter);
                    t.Leave += new EventHandler(this.txtDB_Leave);
                }
            }
        }

        /// <summary>
        /// Load ends by focusing the grid; Shown fires after Load, so the name box ends up with
        /// focus when the form first appears.
        /// </summary>
        private void frmItems_Shown(object sender, EventArgs e)
        {
            this.txtBarcode.Focus();
        }

        /// <summary>
        /// A missing database file only produces a warning; loading still goes on, and any
        /// exception after that is shown in a message box.
        /// </summary>
        private void frmItems_Load(object sender, EventArgs e)
        {
            SubjectName = this.Text;
            lblSubject.Text = SubjectName;
            string _dbConfig = appconfig.GetConnectionString("db");
            Eisk.Helpers.EEFiles efiles = new Eisk.Helpers.EEFiles();
            if (!efiles.ChkFileExists(_dbConfig))
            {
                MessageBox.Show("資料庫檔案不存在", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Tells the base form which table, ID column and business class this screen edits, and
            // marks it as a master-data form.
            IDFieldName = "barcodeId";
            TableName = "items";
            BLLName = "itemBLL";
            SubjectName = this.Text;

            formType = InvFormType.Master;

            try
            {
                MaxIntValue = appconfig.GetAppSetting("MaxIntValue").TrimEnd();
                // A blank setting falls back to 9999. With that value, 9999 passes the checks in
                // BeforeEndEdit and 10000 is rejected.
                MaxIntValue = MaxIntValue == "" ? "9999" : MaxIntValue;

                itemBLL itembll = new itemBLL();
                // When records exist, one row is read ordered by barcodeId, starting at index
                // itemcnt - 1. With 120 items that is index 119, the last row, which becomes both
                // the current and the maximum ID.
                int itemcnt = itembll.GetTotalCountForAllitems();
                if (itemcnt > 0)
                {
                    //OrderBy is entity, not SQL table field
                    List<item> itemlst = itembll.GetAllitemsPaged("barcodeId", itemcnt - 1, 1);
                    if (itemlst != null)
                    {
                        PrimaryID = itemlst[0].barcodeId;
                        PrimaryIDmax = PrimaryID;
                        PrimaryIDmin = GetIDmin();
                        FillData();

                        //忽略;顯示個人欄位限制
                        EEF.MaxLengthInfo(this.txtBarcode, lblLength);
                    }
                }

                // Deletion is disabled for this form.
                this.AllowDelete = false; //只進入不刪除
                // txtInput still holds its placeholder here, and DoSearch treats that as an empty
                // keyword, so every row except C1/D1 is listed, newest ID first. The cursor is
                // then moved to the name column.
                InitVirtual(this.sss);
                this.DoSearch(txtInput.Text, "barcodeId");
                this.sss.SetActiveCell(2, 1);

                this.sss.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Data read error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region  _DF______________________
        /// <summary>
        /// In Browse every editor is read-only and the query panel is enabled. In Add or Edit it is
        /// the reverse, so the list cannot switch records during an edit. The ID box stays
        /// read-only in every state.
        /// </summary>
        public override void SetControls()
        {
            idTextBox.ReadOnly = true;
            txtBarcode.ReadOnly = (this.TBStatus == (int)TBCS.Browse);
            txtDesc.ReadOnly = (this.TBStatus == (int)TBCS.Browse);
            txtCategory.ReadOnly = (this.TBStatus == (int)TBCS.Browse);
            txtBrand.ReadOnly = (this.TBStatus == (int)TBCS.Browse);
            txtSupplier.ReadOnly = (this.TBStatus == (int)TBCS.Browse);
            chkStopSale.Enabled = (this.TBStatus != (int)TBCS.Browse);
            txtCost.ReadOnly = (this.TBStatus == (int)TBCS.Browse);
            txtUnit.ReadOnly = (this.TBStatus == (int)TBCS.Browse);
            txSellp1.ReadOnly = (this.TBStatus == (int)TBCS.Browse);
            txSellp2.ReadOnly = (this.TBStatus == (int)TBCS.Browse);
            txtRemark.ReadOnly = (this.TBStatus == (int)TBCS.Browse);
            pnlQuery.Enabled = (this.TBStatus == (int)TBCS.Browse);
        }

        /// <summary>
        /// Values for a new record. Cost starts blank, and BeforeEndEdit rejects a blank cost, so
        /// it must be entered. Unit defaults to PCS and both prices to 0. The category, brand and
        /// supplier Tags are cleared along with their text.
        /// </summary>
        public override void SetDefaultValue()
        {
            idTextBox.Text = "";
            txtBarcode.Text = "";
            txtDesc.Text = "";
            txtCategory.Text = "";
            txtCategory.Tag = "";
            txtBrand.Text = "";
            txtBrand.Tag = "";
            txtSupplier.Text = "";
            txtSupplier.Tag = "";
            chkStopSale.Checked = false;
            txtCost.Text = "";
            txtUnit.Text = "PCS";
            txSellp1.Text = "0";
            txSellp2.Text = "0";
            txtRemark.Text = "";
            txtInput.Tag = false; //硬編

            lblBarcodeMess.Text = "";
            txtBarcode.Enabled = true;
            txtDesc.Enabled = true;
        }
        #endregion _DF______________________

        #region _AF______________________

        public override void AfterAddNew()
        {
            this.txtBarcode.Focus();
        }

        /// <summary>
        /// An empty ID means an unsaved new record was cancelled, so the same defaults as
        /// SetDefaultValue are put back. Otherwise EEF.DoUsingData is called with "deletepro" and
        /// the same user, form name and ID that AfterEdit passed with "insert".
        /// </summary>
        public override void AfterCancelEdit()
        {
            if (idTextBox.Text == string.Empty)
            {
                txtBarcode.Text = "";
                txtDesc.Text = "";
                txtCategory.Tag = "";
                txtCategory.Text = "";
                txtBrand.Tag = "";
                txtBrand.Text = "";
                txtSupplier.Tag = "";
                txtSupplier.Text = "";
                chkStopSale.Checked = false;
                txSellp1.Text = "0";
                txSellp2.Text = "0";
                txtCost.Text = "";
                txtUnit.Text = "PCS";
                txtRemark.Text = "";
                return;
            }
            else
            {
                this.EEF.DoUsingData("deletepro", fmMain.FLoginPID, this.Name, "", idTextBox.Text);
                return;
            }
        }

        /// <summary>
        /// Records the start of an edit through EEF.DoUsingData ("insert") with the login, form
        /// name and record ID. AfterCancelEdit and AfterEndEdit make the matching "deletepro" call.
        /// </summary>
        public override void AfterEdit()
        {
            base.AfterEdit();
            this.txtBarcode.Focus();

            EEF.DoUsingData("insert", fmMain.FLoginPID, this.Name, "", idTextBox.Text);
        }

        public override void AfterEndEdit()
        {
            // A total of one means the first record was just saved, so the minimum ID is read
            // again.
            if (GetTotalCount() == 1)
            {
                this.PrimaryIDmin = this.GetIDmin();
            }

            this.EEF.DoUsingData("deletepro", fmMain.FLoginPID, this.Name, "", idTextBox.Text);

            // After an add, the new name is copied into txtInput. Its TextChanged handler then
            // runs DoSearch so the list shows the new record. After an edit, only the name and
            // specification cells of the active row are updated, with no new query.
            if (TBStatus == (int)TBCS.Add) // adding new record
            {
                this.sss.SetActiveCell(2, 1);
                txtInput.Text = txtBarcode.Text;
            }
            else if (TBStatus == (int)TBCS.Edit) // edit record
            {
                EEF.SetText(this.sss, 2, this.sss.ActiveRow, txtBarcode.Text);
                EEF.SetText(this.sss, 3, this.sss.ActiveRow, txtDesc.Text);
            }

            this.txtInput.Focus();
        }

        /// <summary>
        /// The record is reloaded first, so the C1/D1 check uses stored values rather than what is
        /// on screen. Any exception cancels the edit.
        /// </summary>
        public override bool BeforeEdit()
        {
            try
            {
                this.FillData();

                if (txtBarcode.Text == "C1" || txtBarcode.Text == "D1")
                {
                    MessageBox.Show("此品名為系統使用，不可修改", SystemInfo.SystemName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;

                }
            }
            catch (Exception ex)
            {
                EEF.TryCatch(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks run in screen order, and the first failure focuses its field and returns false.
        /// Required fields are name, specification, unit, cost, wholesale price and retail price.
        /// </summary>
        public override bool BeforeEndEdit()
        {
            bool isTrue = true;

            if (EEF.txtValidateEmpty("品名", txtBarcode) == false) { return false; }
            // In Edit, a positive count from GetItemCountByIDAndBarcode for this ID and the
            // trimmed name blocks the save. In Add, any existing record with that name blocks it.
            if (TBStatus == (int)TBCS.Edit)
            {
                //編輯
                if (new itemBLL().GetItemCountByIDAndBarcode(Convert.ToInt32(this.idTextBox.Text),
                    txtBarcode.Text.TrimEnd()) > 0)
                {
                    MessageBox.Show("已有相同品名資料,請重新輸入!", SystemInfo.SystemName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.Focus();
                    return false;
                }
            }
            else if (TBStatus == (int)TBCS.Add)
            {
                if (new itemBLL().GetItemCountByBarcode(txtBarcode.Text.TrimEnd()) > 0)
                {
                    MessageBox.Show("已有相同品名資料,請重新輸入!", SystemInfo.SystemName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.Focus();
                    return false;
                }
            }

            if (EEF.txtValidateEmpty("規格", txtDesc) == false) { return false; }
            if (EEF.txtValidateEmpty("單位", txtUnit) == false) { return false; }

            if (EEF.txtValidateEmpty("成本", txtCost) == false) { return false; }
            // Commas and spaces are removed and written back into the box, so "1,234.50" becomes
            // "1234.50", and UpdateData converts the cleaned text. Parsing uses the thread culture
            // set in the constructor.
            txtCost.Text = txtCost.Text.Replace(",", "");
            txtCost.Text = txtCost.Text.Replace(" ", "");
            decimal d;
            d = 0;
            if (decimal.TryParse(txtCost.Text, out d) == false)
            {
                MessageBox.Show("成本必須為數字,請重新輸入!", SystemInfo.SystemName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCost.Focus();
                return false;
            }
            // The cost must lie between 0 and MaxIntValue, both included.
            if (decimal.Parse(txtCost.Text) < 0)
            {
                MessageBox.Show("成本必須>=0,請重新輸入!", SystemInfo.SystemName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCost.Focus();
                return false;
            }
            if (decimal.Parse(txtCost.Text) > decimal.Parse(MaxIntValue))
            {
                MessageBox.Show("成本超過系統預設值" + MaxIntValue + ",請重新輸入!"
                    + "\n\n" + MaxIntValue + " 數值可至「系統設定 -基本設定:最大數字值修改」",
                    SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCost.Focus();
                return false;
            }

            // The wholesale price goes through the same clean-up, number, non-negative and maximum
            // checks as the cost.
            if (EEF.txtValidateEmpty("批發價", txSellp1) == false) { return false; }
            txSellp1.Text = txSellp1.Text.Replace(",", "");
            txSellp1.Text = txSellp1.Text.Replace(" ", "");
            if (decimal.TryParse(txSellp1.Text, out d) == false)
            {
                MessageBox.Show("批發價必須為數字,請重新輸入!", SystemInfo.SystemName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txSellp1.Focus();
                return false;
            }
            if (decimal.Parse(txSellp1.Text) < 0)
            {
                MessageBox.Show("批發價必須>=0,請重新輸入!", SystemInfo.SystemName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txSellp1.Focus();
                return false;
            }
            if (decimal.Parse(txSellp1.Text) > decimal.Parse(MaxIntValue))
            {
                MessageBox.Show("批發價超過系統預設值" + MaxIntValue + ",請重新輸入!"
                    + "\n\n" + MaxIntValue + " 數值可至「系統設定 -基本設定:最大數字值修改」",
                    SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txSellp1.Focus();
                return false;
            }

            // The retail price goes through the same checks as the cost.
            if (EEF.txtValidateEmpty("零售價", txSellp2) == false) { return false; }
            txSellp2.Text = txSellp2.Text.Replace(",", "");
            txSellp2.Text = txSellp2.Text.Replace(" ", "");
            if (decimal.TryParse(txSellp2.Text, out d) == false)
            {
                MessageBox.Show("零售價必須為數字,請重新輸入!", SystemInfo.SystemName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txSellp2.Focus();
                return false;
            }
            if (decimal.Parse(txSellp2.Text) < 0)
            {
                MessageBox.Show("零售價必須>=0,請重新輸入!", SystemInfo.SystemName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txSellp2.Focus();
                return false;
            }
            if (decimal.Parse(txSellp2.Text) > decimal.Parse(MaxIntValue))
            {
                MessageBox.Show("零售價超過系統預設值" + MaxIntValue + ",請重新輸入!"
                    + "\n\n" + MaxIntValue + " 數值可至「系統設定 -基本設定:最大數字值修改」",
                    SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txSellp2.Focus();
                return false;
            }

            return isTrue;
        }
        #endregion _AF______________________

        #region _Do______________________
        /// <summary>
        /// Counts the rows to export, leaving out C1/D1. Above 2000 it asks for confirmation, with
        /// No as the default button. The rows are loaded into the hidden sst sheet and passed to
        /// EEF.SetExcelExporting.
        /// </summary>
        public override void DoExcel()
        {
            bool bflag = true;
            string rows1 = " select count(*) as iCount from items ";
            rows1 = rows1 + " where barcode <> 'C1' and barcode <> 'D1'";
            db.rst = db.rstOpen(rows1);
            db.rst.Read();
            int itotal = int.Parse(db.rst["iCount"].ToString());
            db.rst.Close();

            if (itotal > 2000)
            {
                if (MessageBox.Show("資料超過 2,000 筆, 匯出需要一些時間, 是否繼續? ", this.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    == DialogResult.No) { bflag = false; }
            }

            if (bflag == true)
            {
                // Stops only when rows were expected but loading failed. With zero rows ssLoad
                // returns false and the export goes on.
                if (!ssLoad(this.sst, itotal) && itotal > 0) return;
                // One row per column: column index, header, width and cell type. Column 4 (unit)
                // is not in this list.
                string[,] saHideCols = { { "1", "自動編號", "8", "Text" },
                                         { "2", "品名", "20", "Text" },
                                         { "3", "規格", "25", "Text" },
                                         { "5", "成本", "10", "Number" },
                                         { "6", "批發價", "10", "Number" },
                                         { "7", "零售價", "10", "Number" },
                                         { "8", "備註", "25", "Text" },
                                         { "9", "停售", "10", "Text" }
                                       };
                string[,] saV2ReportName = new string[0, 0];
                string[,] saV3WHReportNameSortby = new string[0, 0];
                string[,] saTitle = new string[0, 0];
                int defRow = 1;
                int freezeCols = 0;
                EEF.SetExcelExporting(this.Text, this.sst, this.ssp, saV2ReportName, saV3WHReportNameSortby, saHideCols, saTitle, defRow, freezeCols, true);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs a fixed query with display-name aliases, ordered by ID, leaving out C1/D1, and maps
        /// isStopSale = 1 to 'Y'. The reader is loaded into a DataTable, converted to an ADO
        /// Recordset and bound to the sheet. MaxRows is set to the count passed in. Returns true
        /// only when rows came back; on an exception it closes the reader, reports the error and
        /// returns false.
        /// </summary>
        private bool ssLoad(AxFPSpreadADO.AxfpSpread ss, int icount)
        {
            bool isData = false;

            try
            {
                string rows1 = "";
                rows1 = " select a.barcodeId as [自動編號], a.barcode as [品名], ";
                rows1 = rows1 + " a.barcoded as [規格], ";
                rows1 = rows1 + " a.unit as [單位], ";
                rows1 = rows1 + " a.costp as [成本], ";
                rows1 = rows1 + " a.sellp1 as [批發價], ";
                rows1 = rows1 + " a.sellp2 as [零售價], ";
                rows1 = rows1 + " a.desc1 as [備註], ";
                rows1 = rows1 + " case when a.isStopSale = 1 then 'Y' else '' end as [停售] ";
                rows1 = rows1 + " from items a ";
                rows1 = rows1 + " where a.barcode <> 'C1' and a.barcode <> 'D1'";
                rows1 = rows1 + " order by a.barcodeId ";
                db.rst = db.rstOpen(rows1);

                if (db.rst.HasRows)
                {
                    ss.DAutoCellTypes = false;
                    System.Data.DataTable data = new System.Data.DataTable();
                    data.Load(db.rst);

                    ADODB.Recordset rstemp = Eisk.Helpers.ADODataTable.ConvertToRecordset(data);
                    ss.DataSource = (msdatasrc.DataSource)rstemp;
                    ss.MaxRows = icount;
                    isData = true;

                }

                db.rst.Close();
            }
            catch (Exception ex)
            {
                if (db.rst != null) db.rst.Close();
                EEF.TryCatch(ex, this.Text + ":ssLoad");
            }
            return isData;
        }
        #endregion _Do______________________

        #region _Up______________________
        /// <summary>
        /// An ID of 0 means the row's first cell did not parse as a number, so nothing is loaded.
        /// </summary>
        private void DoRefresh(int _barcodeId)
        {
            if (_barcodeId == 0) { return; }

            PrimaryID = _barcodeId;
            FillData();

            //忽略;顯示個人欄位限制
            EEF.MaxLengthInfo(this.txtBarcode, lblLength);
        }

        /// <summary>
        /// Searches QryTable for the keyword anywhere in the chosen column. The placeholder text
        /// counts as an empty keyword. An empty field falls back to lblDBCol, then to QryDesc.
        /// Returns true only when rows were bound.
        /// </summary>
        private bool DoSearch(string keyword, string field)
        {
            bool isData = false;

            string rows1 = "";
            string whereString = " where 1=1 ";
            string orderString = "";

            if (keyword == "請輸入查詢關鍵字...") { keyword = ""; }

            if (field == "")
            {
                field = lblDBCol.Text != "" ? lblDBCol.Text : QryDesc;
            }

            try
            {
                // Single quotes are doubled before the keyword is put into the SQL text, so O'K
                // becomes O''K inside the LIKE pattern.
                keyword = keyword.Replace("'", "''");

                rows1 = " select count([" + QryId + "]) iCount from " + QryTable;
                if (QryTable == "items")
                {
                    if (keyword != "")
                    {

                        if (field == "barcoded")
                        {
                            whereString = whereString + " and [" + field + "] like '%" + keyword + "%'";
                        }
                        else
                        {
                            whereString = whereString + " and [" + field + "] like '%" + keyword + "%'";
                        }
                    }
                }
                // Example: keyword AB on barcode gives " where 1=1  and [barcode] like '%AB%' and
                // barcode <> 'C1' and barcode <> 'D1'". The same WHERE text is used for the count
                // and for the SELECT.
                whereString += " and barcode <> 'C1' and barcode <> 'D1'";
                db.rst = db.rstOpen(rows1 + whereString);
                db.rst.Read();
                int itotal = int.Parse(db.rst["iCount"].ToString());
                db.rst.Close();

                // With no matches the grid is emptied and the earlier active column restored.
                // NtxtInput and the grid binding stay as they were.
                if (itotal <= 0)
                {
                    this.sss.SetActiveCell(lastActiveCol, 1);
                    this.sss.MaxRows = 0;
                    return isData;
                }

                NtxtInput = keyword;

                if (QryTable == "items")
                {
                    rows1 = " select [" + QryId + "],[" + QryDesc + "],[" + QryDesc1 + "]  ";
                    rows1 = rows1 + " from " + QryTable;
                    rows1 = rows1 + whereString;
                    // A search on the ID column is ordered by ID descending. Any other column is
                    // ordered by that column, then ID descending.
                    if (field == QryId) { orderString = orderString + " order by [" + QryId + "] desc "; }
                    else { orderString = orderString + " order by [" + field + "], [" + QryId + "] desc "; }

                }

                db.rst = db.rstOpen(rows1 + orderString);
                if (db.rst.HasRows)
                {
                    lastActiveCol = this.sss.ActiveCol;
                    this.sss.MaxRows = itotal;
                    System.Data.DataTable data = new System.Data.DataTable();
                    data.Load(db.rst);

                    ADODB.Recordset rstemp = Eisk.Helpers.ADODataTable.ConvertToRecordset(data);
                    this.sss.DataSource = (msdatasrc.DataSource)rstemp;
                    this.sss.MaxRows = itotal;
                    // Headers and widths are applied again after binding. The active cell moves to
                    // the searched column in row 1.
                    sssHeader();

                    switch (field)
                    {
                        case "barcodeId":
                            this.sss.SetActiveCell(1, 1);
                            break;

                        case "barcode":
                            this.sss.SetActiveCell(2, 1);
                            break;

                        case "barcoded":
                            this.sss.SetActiveCell(3, 1);
                            break;
                    }
                    isData = true;
                }
                db.rst.Close();
            }
            catch (Exception ex)
            {
                if (db.rst != null) db.rst.Close();
                MessageBox.Show("frmItem: " + ex.Message, "Error: DoSearch", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return isData;
        }
        #endregion _Up______________________

        #region _sss______________________
        /// <summary>
        /// Virtual mode with a 500-row buffer and no overlap, a vertical scroll bar only, and Enter
        /// moving to the next cell. MaxCols is set to 2 here, but sssHeader raises it to 3.
        /// </summary>
        private void InitVirtual(AxFPSpreadADO.AxfpSpread ss)
        {
            ss.Sheet = 1;
            ss.SheetName = "Virtual Mode";
            ss.MaxCols = 2;
            ss.DAutoSizeCols = FPSpreadADO.DAutoSizeColsConstants.DAutoSizeColsNone;
            ss.VirtualMode = true;
            ss.VirtualRows = 500;
            ss.VirtualOverlap = 0;
            ss.VScrollSpecial = true;
            ss.VScrollSpecialType = FPSpreadADO.VScrollSpecialTypeConstants.VScrollSpecialTypeDefault;
            ss.VisibleCols = 4;
            ss.Col = -1;
            ss.Row = -1;
            ss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;
            ss.set_RowHeight(-1, 15);
            ss.OperationMode = FPSpreadADO.OperationModeConstants.OperationModeNormal;
            ss.EditModePermanent = false;
            ss.ScrollBars = FPSpreadADO.ScrollBarsConstants.ScrollBarsVertical;
            ss.EditEnterAction = FPSpreadADO.EditEnterActionConstants.EditEnterActionNext;

            this.sssHeader();
        }

        /// <summary>
        /// Three columns (ID, name, specification) in a fixed 492-pixel width, with header text in
        /// row 0.
        /// </summary>
        private void sssHeader()
        {
            this.sss.Width = 492;
            this.sss.MaxCols = 3;
            this.sss.set_ColWidth(1, 7);
            this.sss.set_ColWidth(2, 20);
            this.sss.set_ColWidth(3, 28);
            this.sss.set_RowHeight(0, 11);

            this.sss.SetText(1, 0, "自動編號");
            this.sss.SetText(2, 0, "品 名");
            this.sss.SetText(3, 0, "規 格");
        }

        private void sss_ClickEvent(object sender, AxFPSpreadADO._DSpreadEvents_ClickEvent e)
        {
            setField(sss.ActiveCol);
        }

        /// <summary>
        /// Writes back the text captured in sss_PreviewKeyDown, so cell edits are undone and
        /// keystrokes act only as search input.
        /// </summary>
        private void sss_EditChange(object sender, AxFPSpreadADO._DSpreadEvents_EditChangeEvent e)
        {
            this.sss.SetText(this.sss.ActiveCol, this.sss.ActiveRow, LastCellText);
        }

        /// <summary>
        /// Type-ahead search. Changing column clears the keyword. Backspace removes the last
        /// character once per key cycle. Any other character is added in upper case. Each change to
        /// txtInput runs DoSearch, so pressing a then b searches '%AB%'.
        /// </summary>
        private void sss_KeyPressEvent(object sender, AxFPSpreadADO._DSpreadEvents_KeyPressEvent e)
        {
            string lastField1;
            // The key code is turned into a character through Misc.Big5Char before it is compared
            // or added.
            char cKeyAscii = Eisk.Helpers.Misc.Big5Char(e.keyAscii);
            lastField1 = lblDBCol.Text != "" ? lblDBCol.Text : QryId;

            if (this.lastField != lastField1)
            {
                this.txtInput.Text = "";
            }

            if (cKeyAscii == (char)Keys.Back && this.isInputBack == false) // 8 为 BACK KEY  
            {
                this.isInputBack = true;
                this.txtInput.Text = this.txtInput.Text != "" ? this.txtInput.Text.Substring(0, this.txtInput.Text.Length - 1) : this.txtInput.Text;
            }
            else if (cKeyAscii == (char)Keys.Back && this.isInputBack == true) // 8 为 BACK KEY  
            {
                return;
            }
            else if (cKeyAscii == (char)Keys.Enter)
            {
                // Enter on an empty list closes the form without setting RefToFormId or
                // RefToFormDesc.
                if (this.sss.MaxRows == 0) { this.Close(); return; }
                this.sss.DataSource = null;
                this.sss.Col = 1;
                this.sss.Row = this.sss.ActiveRow;
                this.RefToFormId = this.sss.Text != "" ? this.sss.Text : "";
                this.sss.Col = 2;
                this.RefToFormDesc = this.sss.Text != "" ? this.sss.Text.TrimEnd() : "";
                this.Close();
                return;
            }
            else
            {
                this.txtInput.Text = this.txtInput.Text + cKeyAscii.ToString().ToUpper();
            }

            this.lastField = lastField1;
        }

        /// <summary>
        /// Moving to another column (not -1) changes the search column. Moving to a data row loads
        /// the record whose ID is in column 1; text that is not a number gives 0, which DoRefresh
        /// ignores.
        /// </summary>
        private void sss_LeaveCell(object sender, AxFPSpreadADO._DSpreadEvents_LeaveCellEvent e)
        {
            if (e.col != e.newCol && e.newCol != -1)
            {
                this.setField(e.newCol);
            }

            if (e.newRow > 0)
            {
                int _barcodeId;
                _barcodeId = int.TryParse(EEF.GetText(this.sss, 1, e.newRow), out _barcodeId) ? _barcodeId : 0;
                this.DoRefresh(_barcodeId);
            }
        }

        /// <summary>
        /// Clears the Backspace guard and stores the value returned by EEBF.Dosss_PreviewKeyDown,
        /// which sss_EditChange later writes back.
        /// </summary>
        private void sss_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            isInputBack = false;
            LastCellText = EEBF.Dosss_PreviewKeyDown(this.sss, e);
        }
        #endregion _sss______________________

        #region FillData
        /// <summary>
        /// Clears the ID box, then looks up PrimaryID through the business layer. If found, the
        /// record is read again through the shared context and refreshed from the store, then
        /// copied into the editors. If not found, "No Data" appears only when the table is not
        /// empty.
        /// </summary>
        public override void FillData()
        {
            idTextBox.Text = "";

            item itemitem = new itemBLL().GetitemBybarcodeId(PrimaryID);
            if (itemitem != null)
            {
                lblSubject.Text = this.SubjectName + ": " + itemitem.barcode;

                // Ordering by the boolean descending puts the matching row first. With IDs 3, 5
                // and 8 and PrimaryID 5, the keys are false, true, false, so record 5 is returned.
                itemitem = context.items.OrderByDescending(x => x.barcodeId == PrimaryID).First();

                // StoreWins replaces any values the long-lived context has cached with the
                // database values, so changes saved elsewhere are shown.
                context.Refresh(System.Data.Objects.RefreshMode.StoreWins, itemitem);
                
                idTextBox.Text = PrimaryID.ToString();
                txtBarcode.Text = itemitem.barcode;
                txtDesc.Text = itemitem.barcoded;
                // Category and brand get only their IDs as Tags; their boxes' text is not filled
                // here.
                txtCategory.Tag = itemitem.categoryId;
                txtBrand.Tag = itemitem.brandId;
                
                chkStopSale.Checked = itemitem.isStopSale == null ? false : itemitem.isStopSale.Value;
                txtCost.Text = itemitem.costp.ToString();
                txtUnit.Text = itemitem.unit;
                txSellp1.Text = itemitem.sellp1.ToString();
                txSellp2.Text = itemitem.sellp2.ToString();
                txtRemark.Text = itemitem.desc1;

                lblBarcodeMess.Text = "";
                txtBarcode.Enabled = true;
                txtDesc.Enabled = true;

                // The system records C1 and D1 have name and specification disabled and show a
                // warning label.
                if (txtBarcode.Text == "C1" || txtBarcode.Text == "D1")
                {
                    txtBarcode.Enabled = false;
                    txtDesc.Enabled = false;
                    lblBarcodeMess.Text = "*此品名為系統使用，不可修改。";
                }

            }
            else
            {
                if (GetTotalCount() > 0)
                {
                    MessageBox.Show("No Data", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion

        #region UpdateData
        /// <summary>
        /// Builds a new entity for Add, or loads the stored one for Edit, and copies the validated
        /// fields into it. Category, brand and supplier are not written. On an exception it shows
        /// the message with the inner exception and returns false.
        /// </summary>
        public override bool UpdateData()
        {
            try
            {
                this.Validate();

                itemBLL itembll = new itemBLL();
                item itemitem = new item();

                if (TBStatus == (int)TBCS.Edit)
                {
                    itemitem = itembll.GetitemBybarcodeId(PrimaryID);
                }

                // The database time is formatted with milliseconds in the invariant culture and
                // parsed back the same way, so the round trip does not depend on the thread
                // culture.
                string timenow = EEF.GetDateTimeFromDB().ToString("MM/dd/yyyy HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
                long loginID = UserInfo.LoginUserCode;

                itemitem.barcode = txtBarcode.Text.TrimEnd();
                itemitem.barcoded = txtDesc.Text.TrimEnd();
                itemitem.isStopSale = chkStopSale.Checked;
                itemitem.costp = Convert.ToDecimal(txtCost.Text);
                itemitem.unit = txtUnit.Text;
                itemitem.sellp1 = Convert.ToDecimal(txSellp1.Text);
                itemitem.sellp2 = Convert.ToDecimal(txSellp2.Text);
                itemitem.desc1 = txtRemark.Text.TrimEnd();

                if (TBStatus == (int)TBCS.Add)
                {
                    itemitem.createdby = loginID;
                    itemitem.created = DateTime.Parse(timenow, System.Globalization.CultureInfo.InvariantCulture);
                    // The ID returned by CreateNewitem becomes the current and maximum ID and is
                    // shown in the ID box.
                    PrimaryID = itembll.CreateNewitem(itemitem);
                    idTextBox.Text = PrimaryID.ToString();
                    PrimaryIDmax = PrimaryID;
                }
                else
                {
                    itemitem.updatedby = loginID;
                    itemitem.updated = DateTime.Parse(timenow, System.Globalization.CultureInfo.InvariantCulture);
                    itembll.Updateitem(itemitem);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.InnerException,
                    "Error: UpdateData", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region _Other______________________
        /// <summary>
        /// Used for TextChanged and Enter of the name and specification boxes and Enter of the unit
        /// box. It shows the sender's length information in lblLength; Leave hides it again.
        /// </summary>
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            EEF.MaxLengthInfo(txt, lblLength);
        }

        private void txtBarcode_Leave(object sender, EventArgs e)
        {
            lblLength.Visible = false;
        }

        /// <summary>
        /// Runs on every change, including changes made by code (keypresses in the grid, clearing
        /// the placeholder, AfterEndEdit). The search uses the current lblDBCol column.
        /// </summary>
        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            this.DoSearch(this.txtInput.Text, "");
        }

        /// <summary>
        /// Draws the orange border around the query panel.
        /// </summary>
        private void grpQuery_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, pnlQuery.ClientRectangle,
            Color.Orange, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Calls Focus() on each TextBox in pnlInput. A box for which it returns true loses its
        /// border and gets a red rectangle drawn 3 pixels outside it on the form's surface; the
        /// others get a single-line border.
        /// </summary>
        private void SetTextbox()
        {
            foreach (Control cDB in this.pnlInput.Controls)
            {
                if (cDB is TextBox)
                {
                    TextBox t = (TextBox)cDB;

                    if (t.Focus() == true)
                    {
                        t.BorderStyle = BorderStyle.None;
                        Pen p = new Pen(Color.Red);
                        Graphics g = Graphics.FromHwnd(this.Handle);
                        int diff = 3;
                        g.DrawRectangle(p, new Rectangle(t.Location.X - diff, t.Location.Y - diff, t.Width + diff, t.Height + diff));
                    }
                    else
                    {
                        t.BorderStyle = BorderStyle.FixedSingle;
                    }
                }
            }
        }

        /// <summary>
        /// Makes the chosen column's header bold and every other header normal, then stores its SQL
        /// column in lblDBCol. Columns 1, 2 and 3 map to barcodeId, barcode and barcoded. Any other
        /// column keeps QryDesc from the line before the switch.
        /// </summary>
        private void setField(int col)
        {
            for (int iField = 1; iField <= sss.MaxCols; iField++)
            {
                sss.Col = iField;
                sss.Row = 0;
                if (sss.FontBold == true && col != iField)
                {
                    sss.FontBold = false;
                }
            }

            sss.Col = col;
            sss.Row = 0;
            sss.FontBold = true;

            lblDBCol.Text = sss.Col == 1 ? QryId : QryDesc;

            switch (col)
            {
                case 1:
                    lblDBCol.Text = QryId;
                    break;
                case 2:
                    lblDBCol.Text = QryDesc;
                    break;
                case 3:
                    lblDBCol.Text = QryDesc1;
                    break;
            }
            return;
        }

        /// <summary>
        /// Paint handler for pnlInput; EEF.fPanelSetBorder draws a solid orange border.
        /// </summary>
        private void pnlDrawClick(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            EEF.fPanelSetBorder(sender, e, ButtonBorderStyle.Solid, System.Drawing.Color.Orange);
        }

        /// <summary>
        /// Draws a 1-pixel solid orange border on all four sides of pnlQuery.
        /// </summary>
        private void pnlQuery_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Color linecolor = System.Drawing.Color.Orange;
            System.Windows.Forms.ButtonBorderStyle lstyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            ControlPaint.DrawBorder(e.Graphics,
                pnlQuery.ClientRectangle,
                linecolor, 1,
                lstyle,
                linecolor, 1,
                lstyle,
                linecolor, 1,
                lstyle,
                linecolor, 1,
                lstyle);
        }

        private void sss_Enter(object sender, EventArgs e)
        {
            AxFPSpreadADO.AxfpSpread s = (AxFPSpreadADO.AxfpSpread)sender;
        }

        /// <summary>
        /// Clearing the placeholder fires TextChanged, which lists all rows again. The text turns
        /// black, and the grid's active column becomes the search column.
        /// </summary>
        private void txtInput_Enter(object sender, EventArgs e)
        {
            if (txtInput.Text == "請輸入查詢關鍵字...")
            {
                txtInput.Text = "";
                txtInput.ForeColor = System.Drawing.Color.Black;
                setField(this.sss.ActiveCol);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The query panel and input panel are docked side by side. The category,
        /// brand, supplier and unit boxes and their title panels start hidden. The invisible
        /// groupBox2 holds sst and ssp for exporting. txtInput starts with gray placeholder text.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label14;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItems));
            this.pnlAll = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlInput = new System.Windows.Forms.Panel();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.pnlInputTitleBK12 = new PnlInputTitleBK();
            this.pnlInputTitleBK11 = new PnlInputTitleBK();
            this.txSellp2 = new System.Windows.Forms.TextBox();
            this.lblBarcodeMess = new System.Windows.Forms.Label();
            this.pnlInputTitleBK10 = new PnlInputTitleBK();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlInputTitleBK1 = new PnlInputTitleBK();
            this.txtCost = new System.Windows.Forms.TextBox();
            this.pnlInputTitleBK3 = new PnlInputTitleBK();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlInputTitleBK6 = new PnlInputTitleBK();
            this.pnlInputTitleBK9 = new PnlInputTitleBK();
            this.pnlInputTitleBK5 = new PnlInputTitleBK();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.txtCategory = new System.Windows.Forms.TextBox();
            this.txtSupplier = new System.Windows.Forms.TextBox();
            this.txSellp1 = new System.Windows.Forms.TextBox();
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.pnlInputTitleBK8 = new PnlInputTitleBK();
            this.chkStopSale = new System.Windows.Forms.CheckBox();
            this.pnlInputTitleBK2 = new PnlInputTitleBK();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBrand = new System.Windows.Forms.TextBox();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.pnlInputTitleBK4 = new PnlInputTitleBK();
            this.pnlInputTitleBK7 = new PnlInputTitleBK();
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
            label12 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).BeginInit();
            this.pnlAll.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlInput.SuspendLayout();
            this.pnlInputTitleBK12.SuspendLayout();
            this.pnlInputTitleBK11.SuspendLayout();
            this.pnlInputTitleBK10.SuspendLayout();
            this.pnlInputTitleBK1.SuspendLayout();
            this.pnlInputTitleBK3.SuspendLayout();
            this.pnlInputTitleBK6.SuspendLayout();
            this.pnlInputTitleBK9.SuspendLayout();
            this.pnlInputTitleBK5.SuspendLayout();
            this.pnlInputTitleBK8.SuspendLayout();
            this.pnlInputTitleBK2.SuspendLayout();
            this.pnlInputTitleBK4.SuspendLayout();
            this.pnlInputTitleBK7.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sss)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sst)).BeginInit();
            this.SuspendLayout();
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new System.Drawing.Point(25, 12);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(43, 15);
            label12.TabIndex = 102;
            label12.Text = "供應商";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(29, 12);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(34, 15);
            label9.TabIndex = 101;
            label9.Text = "廠 牌";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(29, 12);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(34, 15);
            label4.TabIndex = 107;
            label4.Text = "單 位";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new System.Drawing.Point(29, 12);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(34, 15);
            label11.TabIndex = 100;
            label11.Text = "類 別";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(29, 12);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(34, 15);
            label7.TabIndex = 99;
            label7.Text = "品 名";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(29, 12);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(34, 15);
            label2.TabIndex = 106;
            label2.Text = "成 本";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(23, 12);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(43, 15);
            label6.TabIndex = 108;
            label6.Text = "批發價";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(29, 12);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(34, 15);
            label8.TabIndex = 105;
            label8.Text = "規 格";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(17, 12);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(55, 15);
            label10.TabIndex = 103;
            label10.Text = "自動編號";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(23, 12);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(43, 15);
            label3.TabIndex = 108;
            label3.Text = "零售價";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new System.Drawing.Point(29, 12);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(34, 15);
            label14.TabIndex = 100;
            label14.Text = "備 註";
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
            this.pnlInput.Controls.Add(this.txtRemark);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK12);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK11);
            this.pnlInput.Controls.Add(this.txSellp2);
            this.pnlInput.Controls.Add(this.lblBarcodeMess);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK10);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK1);
            this.pnlInput.Controls.Add(this.txtCost);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK3);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK6);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK9);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK5);
            this.pnlInput.Controls.Add(this.txtUnit);
            this.pnlInput.Controls.Add(this.txtCategory);
            this.pnlInput.Controls.Add(this.txtSupplier);
            this.pnlInput.Controls.Add(this.txSellp1);
            this.pnlInput.Controls.Add(this.idTextBox);
            this.pnlInput.Controls.Add(this.lblLength);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK8);
            this.pnlInput.Controls.Add(this.chkStopSale);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK2);
            this.pnlInput.Controls.Add(this.txtBrand);
            this.pnlInput.Controls.Add(this.txtDesc);
            this.pnlInput.Controls.Add(this.txtBarcode);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK4);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK7);
            this.pnlInput.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlInput.Location = new System.Drawing.Point(495, 0);
            this.pnlInput.Name = "pnlInput";
            this.pnlInput.Size = new System.Drawing.Size(495, 512);
            this.pnlInput.TabIndex = 2;
            this.pnlInput.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDrawClick);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.GhostWhite;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRemark.Location = new System.Drawing.Point(111, 304);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(333, 42);
            this.txtRemark.TabIndex = 124;
            // 
            // pnlInputTitleBK12
            // 
            this.pnlInputTitleBK12.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK12.Controls.Add(label14);
            this.pnlInputTitleBK12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK12.Location = new System.Drawing.Point(16, 304);
            this.pnlInputTitleBK12.Name = "pnlInputTitleBK12";
            this.pnlInputTitleBK12.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK12.TabIndex = 123;
            // 
            // pnlInputTitleBK11
            // 
            this.pnlInputTitleBK11.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK11.Controls.Add(label3);
            this.pnlInputTitleBK11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK11.Location = new System.Drawing.Point(16, 256);
            this.pnlInputTitleBK11.Name = "pnlInputTitleBK11";
            this.pnlInputTitleBK11.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK11.TabIndex = 122;
            // 
            // txSellp2
            // 
            this.txSellp2.BackColor = System.Drawing.Color.GhostWhite;
            this.txSellp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txSellp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txSellp2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txSellp2.Location = new System.Drawing.Point(111, 265);
            this.txSellp2.MaxLength = 10;
            this.txSellp2.Name = "txSellp2";
            this.txSellp2.Size = new System.Drawing.Size(111, 21);
            this.txSellp2.TabIndex = 14;
            this.txSellp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBarcodeMess
            // 
            this.lblBarcodeMess.AutoSize = true;
            this.lblBarcodeMess.ForeColor = System.Drawing.Color.Red;
            this.lblBarcodeMess.Location = new System.Drawing.Point(228, 29);
            this.lblBarcodeMess.Name = "lblBarcodeMess";
            this.lblBarcodeMess.Size = new System.Drawing.Size(11, 13);
            this.lblBarcodeMess.TabIndex = 120;
            this.lblBarcodeMess.Text = "*";
            // 
            // pnlInputTitleBK10
            // 
            this.pnlInputTitleBK10.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK10.Controls.Add(this.label1);
            this.pnlInputTitleBK10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK10.Location = new System.Drawing.Point(16, 352);
            this.pnlInputTitleBK10.Name = "pnlInputTitleBK10";
            this.pnlInputTitleBK10.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK10.TabIndex = 119;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(29, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 15);
            this.label1.TabIndex = 109;
            this.label1.Text = "停 售";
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
            // txtCost
            // 
            this.txtCost.BackColor = System.Drawing.Color.GhostWhite;
            this.txtCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCost.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCost.Location = new System.Drawing.Point(111, 169);
            this.txtCost.MaxLength = 10;
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(111, 21);
            this.txtCost.TabIndex = 12;
            this.txtCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlInputTitleBK3
            // 
            this.pnlInputTitleBK3.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK3.Controls.Add(this.label13);
            this.pnlInputTitleBK3.Controls.Add(label8);
            this.pnlInputTitleBK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK3.Location = new System.Drawing.Point(16, 112);
            this.pnlInputTitleBK3.Name = "pnlInputTitleBK3";
            this.pnlInputTitleBK3.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK3.TabIndex = 112;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(16, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(12, 15);
            this.label13.TabIndex = 122;
            this.label13.Text = "*";
            // 
            // pnlInputTitleBK6
            // 
            this.pnlInputTitleBK6.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK6.Controls.Add(label12);
            this.pnlInputTitleBK6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK6.Location = new System.Drawing.Point(16, 513);
            this.pnlInputTitleBK6.Name = "pnlInputTitleBK6";
            this.pnlInputTitleBK6.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK6.TabIndex = 115;
            this.pnlInputTitleBK6.Visible = false;
            // 
            // pnlInputTitleBK9
            // 
            this.pnlInputTitleBK9.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK9.Controls.Add(label6);
            this.pnlInputTitleBK9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK9.Location = new System.Drawing.Point(16, 208);
            this.pnlInputTitleBK9.Name = "pnlInputTitleBK9";
            this.pnlInputTitleBK9.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK9.TabIndex = 118;
            // 
            // pnlInputTitleBK5
            // 
            this.pnlInputTitleBK5.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK5.Controls.Add(label9);
            this.pnlInputTitleBK5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK5.Location = new System.Drawing.Point(16, 472);
            this.pnlInputTitleBK5.Name = "pnlInputTitleBK5";
            this.pnlInputTitleBK5.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK5.TabIndex = 114;
            this.pnlInputTitleBK5.Visible = false;
            // 
            // txtUnit
            // 
            this.txtUnit.BackColor = System.Drawing.Color.GhostWhite;
            this.txtUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnit.Location = new System.Drawing.Point(340, 411);
            this.txtUnit.MaxLength = 10;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(111, 21);
            this.txtUnit.TabIndex = 11;
            this.txtUnit.Visible = false;
            this.txtUnit.Enter += new System.EventHandler(this.txtBarcode_TextChanged);
            this.txtUnit.Leave += new System.EventHandler(this.txtBarcode_Leave);
            // 
            // txtCategory
            // 
            this.txtCategory.BackColor = System.Drawing.Color.GhostWhite;
            this.txtCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCategory.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCategory.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCategory.Location = new System.Drawing.Point(111, 440);
            this.txtCategory.MaxLength = 35;
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Size = new System.Drawing.Size(333, 21);
            this.txtCategory.TabIndex = 4;
            this.txtCategory.Visible = false;
            // 
            // txtSupplier
            // 
            this.txtSupplier.BackColor = System.Drawing.Color.GhostWhite;
            this.txtSupplier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSupplier.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplier.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSupplier.Location = new System.Drawing.Point(111, 522);
            this.txtSupplier.MaxLength = 40;
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(333, 21);
            this.txtSupplier.TabIndex = 9;
            this.txtSupplier.Visible = false;
            // 
            // txSellp1
            // 
            this.txSellp1.BackColor = System.Drawing.Color.GhostWhite;
            this.txSellp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txSellp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txSellp1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txSellp1.Location = new System.Drawing.Point(111, 217);
            this.txSellp1.MaxLength = 10;
            this.txSellp1.Name = "txSellp1";
            this.txSellp1.Size = new System.Drawing.Size(111, 21);
            this.txSellp1.TabIndex = 13;
            this.txSellp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.lblLength.Location = new System.Drawing.Point(446, 75);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(18, 15);
            this.lblLength.TabIndex = 91;
            this.lblLength.Text = "(/)";
            this.lblLength.Visible = false;
            // 
            // pnlInputTitleBK8
            // 
            this.pnlInputTitleBK8.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK8.Controls.Add(label2);
            this.pnlInputTitleBK8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK8.Location = new System.Drawing.Point(16, 160);
            this.pnlInputTitleBK8.Name = "pnlInputTitleBK8";
            this.pnlInputTitleBK8.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK8.TabIndex = 117;
            // 
            // chkStopSale
            // 
            this.chkStopSale.AutoSize = true;
            this.chkStopSale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStopSale.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chkStopSale.Location = new System.Drawing.Point(111, 364);
            this.chkStopSale.Name = "chkStopSale";
            this.chkStopSale.Size = new System.Drawing.Size(15, 14);
            this.chkStopSale.TabIndex = 15;
            this.chkStopSale.UseVisualStyleBackColor = true;
            // 
            // pnlInputTitleBK2
            // 
            this.pnlInputTitleBK2.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK2.Controls.Add(this.label5);
            this.pnlInputTitleBK2.Controls.Add(label7);
            this.pnlInputTitleBK2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK2.Location = new System.Drawing.Point(16, 64);
            this.pnlInputTitleBK2.Name = "pnlInputTitleBK2";
            this.pnlInputTitleBK2.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK2.TabIndex = 111;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(16, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 15);
            this.label5.TabIndex = 121;
            this.label5.Text = "*";
            // 
            // txtBrand
            // 
            this.txtBrand.BackColor = System.Drawing.Color.GhostWhite;
            this.txtBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrand.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBrand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBrand.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBrand.Location = new System.Drawing.Point(111, 481);
            this.txtBrand.MaxLength = 35;
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Size = new System.Drawing.Size(333, 21);
            this.txtBrand.TabIndex = 8;
            this.txtBrand.Visible = false;
            // 
            // txtDesc
            // 
            this.txtDesc.BackColor = System.Drawing.Color.GhostWhite;
            this.txtDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDesc.Location = new System.Drawing.Point(111, 121);
            this.txtDesc.MaxLength = 50;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(333, 21);
            this.txtDesc.TabIndex = 3;
            this.txtDesc.TextChanged += new System.EventHandler(this.txtBarcode_TextChanged);
            this.txtDesc.Enter += new System.EventHandler(this.txtBarcode_TextChanged);
            this.txtDesc.Leave += new System.EventHandler(this.txtBarcode_Leave);
            // 
            // txtBarcode
            // 
            this.txtBarcode.BackColor = System.Drawing.Color.GhostWhite;
            this.txtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBarcode.Location = new System.Drawing.Point(111, 73);
            this.txtBarcode.MaxLength = 30;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(333, 21);
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.TextChanged += new System.EventHandler(this.txtBarcode_TextChanged);
            this.txtBarcode.Enter += new System.EventHandler(this.txtBarcode_TextChanged);
            this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
            // 
            // pnlInputTitleBK4
            // 
            this.pnlInputTitleBK4.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK4.Controls.Add(label11);
            this.pnlInputTitleBK4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK4.Location = new System.Drawing.Point(16, 431);
            this.pnlInputTitleBK4.Name = "pnlInputTitleBK4";
            this.pnlInputTitleBK4.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK4.TabIndex = 113;
            this.pnlInputTitleBK4.Visible = false;
            // 
            // pnlInputTitleBK7
            // 
            this.pnlInputTitleBK7.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK7.Controls.Add(label4);
            this.pnlInputTitleBK7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK7.Location = new System.Drawing.Point(245, 402);
            this.pnlInputTitleBK7.Name = "pnlInputTitleBK7";
            this.pnlInputTitleBK7.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK7.TabIndex = 116;
            this.pnlInputTitleBK7.Visible = false;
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
            this.sss.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sss.OcxState")));
            this.sss.Size = new System.Drawing.Size(492, 478);
            this.sss.TabIndex = 6;
            this.sss.ClickEvent += new AxFPSpreadADO._DSpreadEvents_ClickEventHandler(this.sss_ClickEvent);
            this.sss.LeaveCell += new AxFPSpreadADO._DSpreadEvents_LeaveCellEventHandler(this.sss_LeaveCell);
            this.sss.EditChange += new AxFPSpreadADO._DSpreadEvents_EditChangeEventHandler(this.sss_EditChange);
            this.sss.KeyPressEvent += new AxFPSpreadADO._DSpreadEvents_KeyPressEventHandler(this.sss_KeyPressEvent);
            this.sss.Enter += new System.EventHandler(this.sss_Enter);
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
            this.sst.Size = new System.Drawing.Size(300, 169);
            this.sst.TabIndex = 6;
            // 
            // frmItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 618);
            this.ControlBox = false;
            this.Controls.Add(this.pnlAll);
            this.MaximizeBox = false;
            this.Name = "frmItems";
            this.ShowIcon = false;
            this.Text = "品名資料設定";
            this.Load += new System.EventHandler(this.frmItems_Load);
            this.Shown += new System.EventHandler(this.frmItems_Shown);
            this.Controls.SetChildIndex(this.pnlAll, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).EndInit();
            this.pnlAll.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlInput.ResumeLayout(false);
            this.pnlInput.PerformLayout();
            this.pnlInputTitleBK12.ResumeLayout(false);
            this.pnlInputTitleBK12.PerformLayout();
            this.pnlInputTitleBK11.ResumeLayout(false);
            this.pnlInputTitleBK11.PerformLayout();
            this.pnlInputTitleBK10.ResumeLayout(false);
            this.pnlInputTitleBK10.PerformLayout();
            this.pnlInputTitleBK1.ResumeLayout(false);
            this.pnlInputTitleBK1.PerformLayout();
            this.pnlInputTitleBK3.ResumeLayout(false);
            this.pnlInputTitleBK3.PerformLayout();
            this.pnlInputTitleBK6.ResumeLayout(false);
            this.pnlInputTitleBK6.PerformLayout();
            this.pnlInputTitleBK9.ResumeLayout(false);
            this.pnlInputTitleBK9.PerformLayout();
            this.pnlInputTitleBK5.ResumeLayout(false);
            this.pnlInputTitleBK5.PerformLayout();
            this.pnlInputTitleBK8.ResumeLayout(false);
            this.pnlInputTitleBK8.PerformLayout();
            this.pnlInputTitleBK2.ResumeLayout(false);
            this.pnlInputTitleBK2.PerformLayout();
            this.pnlInputTitleBK4.ResumeLayout(false);
            this.pnlInputTitleBK4.PerformLayout();
            this.pnlInputTitleBK7.ResumeLayout(false);
            this.pnlInputTitleBK7.PerformLayout();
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
    }
}
