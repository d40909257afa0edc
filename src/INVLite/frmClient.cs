/*
 * Provides a client master-data form with a searchable grid of clients (sss) on the left and text
 * boxes for the selected record on the right. Keys typed in the grid are appended to txtInput,
 * whose change handler runs DoSearch; DoSearch counts the matching rows in the client table, then
 * binds them to the grid. Moving to a grid row runs DoRefresh, which sets PrimaryID and calls
 * FillData to load that client into the text boxes. Editing goes through the overridden
 * Before/After hooks: BeforeEndEdit checks the name, then UpdateData creates or updates the client
 * through clientBLL. Pressing Enter in the grid stores the row's code and name in RefToFormId and
 * RefToFormDesc and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using AxFPSpreadADO;

namespace INVLite
{
    public class frmClient : fmBaseData
    {
        /// <summary>
        /// FillData uses this context only to re-read the displayed client with database values.
        /// </summary>
        private Eisk.DataAccessLayer.DatabaseContext context = new Eisk.DataAccessLayer.DatabaseContext();
        /// <summary>
        /// DoExcel, ssLoad and DoSearch all share db.rst, so each closes the reader before the next
        /// open, on the error path too.
        /// </summary>
        private DBInfo db = Program.db;
        private EEFunction EEF = new EEFunction();
        private EEBaseFunction EEBF = new EEBaseFunction();
        private Eisk.Helpers.APPConfig appconfig = new Eisk.Helpers.APPConfig();

        /// <summary>
        /// Holds the form caption captured at load; FillData shows it with the current client code
        /// appended, as in "caption: 15".
        /// </summary>
        private string SubjectName = "";

        /// <summary>
        /// Becomes true after a Backspace removes one character from txtInput, so a repeated
        /// Backspace key-press is ignored until sss_PreviewKeyDown resets it; each key-down removes
        /// at most one character.
        /// </summary>
        private bool isInputBack = false;
        /// <summary>
        /// Parallel to the NotNull arrays below: BeforeEndEdit validates txtArray[i] using
        /// NotNullFieldDesc[i] and NotNullFieldName[i].
        /// </summary>
        private System.Windows.Forms.TextBox[] txtArray;
        private string LastHistoryItem = "";
        private List<String> HistoryItem = new List<String>();
        /// <summary>
        /// Set only when Enter is pressed on a non-empty grid, so the form works as a picker;
        /// otherwise both values stay as they were.
        /// </summary>
        public string RefToFormId { get; set; }
        public string RefToFormDesc { get; set; }
        /// <summary>
        /// DoSearch builds its SQL from these names, and setField maps grid columns 1 to 5 to
        /// QryId, QryDesc, QryDesc1, QryDesc2 and QryDesc3, in the order sssHeader captions them.
        /// </summary>
        public string QryTable = "client";
        public string QryId = "clientcode";
        public string QryDesc = "name";
        public string QryDesc1 = "phone";
        public string QryDesc2 = "contact";
        public string QryDesc3 = "remark";

        /// <summary>
        /// The search field used on the previous grid key press; when the selected column changes,
        /// txtInput is cleared so the keyword starts again.
        /// </summary>
        public string lastField { get; set; }

        /// <summary>
        /// Remembered before each successful bind and restored as the active column when a search
        /// finds no rows.
        /// </summary>
        int lastActiveCol = 1;

        /// <summary>
        /// The last keyword, already quote-escaped, that matched at least one row.
        /// </summary>
        string NtxtInput = "";
        /// <summary>
        /// Cell text captured in sss_PreviewKeyDown; sss_EditChange writes it back so typing never
        /// alters the grid contents.
        /// </summary>
        string LastCellText = "";

        /// <summary>
        /// These three arrays describe the same required fields index by index, and they must stay
        /// as long as txtArray.
        /// </summary>
        private string[] NotNullFieldDesc = new string[] { "客戶名稱" };
        private string[] NotNullFieldName = new string[] { "name" };
        private string[] NotNullFieldtxtObj = new string[] { "txtname" };

        #region Base Method
        /// <summary>
        /// Enter and Down act as Tab and Up acts as Shift+Tab, moving focus through the inputs;
        /// returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return || keyData == Keys.Down)
            {
                SendKeys.Send("{TAB}");
                return (true);
            }
            else if (keyData == Keys.Up)
            {
                SendKeys.Send("+{TAB}");
                return (true);
            }
            return (base.ProcessCmdKey(ref msg, keyData));
        }
        #endregion

        #region Initial
        public frmClient()
        {
            // The culture is set before InitializeComponent so the resources loaded there follow
            // the configured language.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Properties.Settings.Default.Language);
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Properties.Settings.Default.Language);
            InitializeComponent();

            // Only direct TextBox children of pnlInput get the shared Enter/Leave handlers,
            // including the read-only idTextBox and the hidden txtTin.
            foreach (System.Windows.Forms.Control c in pnlInput.Controls)
            {
                if (c is System.Windows.Forms.TextBox)
                {
                    System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)c;
                    txt.Enter += new System.EventHandler(this.txtDB_Enter);
                    txt.Leave += new System.EventHandler(this.txtDB_Leave);
                }
            }
        }

        private void frmClient_Shown(object sender, EventArgs e)
        {
            txtName.Focus();
        }

        /// <summary>
        /// Warns if the database file is missing, selects the newest client, builds the
        /// required-field array, then configures and fills the grid. Any exception along the way is
        /// shown in one message box.
        /// </summary>
        private void frmClient_Load(object sender, EventArgs e)
        {
            SubjectName = this.Text;
            lblSubject.Text = SubjectName;
            string _dbConfig = appconfig.GetConnectionString("db");
            Eisk.Helpers.EEFiles EEFiles = new Eisk.Helpers.EEFiles();
            // A missing file only raises a warning; loading continues, and any failure that
            // follows is reported by the catch below.
            if (!EEFiles.ChkFileExists(_dbConfig))
            {
                MessageBox.Show("資料庫檔案不存在", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // TableName is also passed to the empty-field check in BeforeEndEdit.
            IDFieldName = "clientcode";
            TableName = "clients";
            BLLName = "clientBLL";
            SubjectName = this.Text;
            this.formType = InvFormType.Master;

            try
            {
                // The single row requested at offset cntTot - 1 is treated as the newest client,
                // becoming PrimaryID and PrimaryIDmax. With 10 rows, offset 9 is asked for one
                // row.
                int cntTot = new Eisk.BusinessLogicLayer.clientBLL().GetTotalCountForAllclients(null, 0, 0);
                if (cntTot > 0)
                {
                    List<Eisk.BusinessEntities.client> listDBTable = new Eisk.BusinessLogicLayer.clientBLL().GetAllclientsPaged("clientcode", (cntTot - 1), 1);
                    if (listDBTable != null)
                    {
                        PrimaryID = listDBTable[0].clientcode;
                        PrimaryIDmax = PrimaryID;
                        PrimaryIDmin = GetIDmin();

                        FillData();
                        EEF.MaxLengthInfo(this.txtName, lblLength, 1);
                    }
                }
                // Runs even when the table is empty, so txtArray is ready for the first Add.
                AssignTxtArray();

                AllowDelete = false;
                // In DoSearch the placeholder text in txtInput becomes an empty keyword, so every
                // client is listed with the newest code first. The active cell is then moved to
                // the name column.
                InitVirtual(sss);
                DoSearch(txtInput.Text, "clientcode" );
                sss.SetActiveCell(2, 1);
                sss.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Data read error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Setup And Display
        public void _DF______________________()
        {
        }

        /// <summary>
        /// In Browse the inputs are read-only and the query panel is enabled; in any other status
        /// this reverses, so the grid cannot change the record during an edit. idTextBox is always
        /// read-only.
        /// </summary>
        public override void SetControls()
        {
            idTextBox.ReadOnly = true;
            txtName.ReadOnly = (TBStatus == (int)TBCS.Browse ? true : false);
            txtAddress.ReadOnly = (TBStatus == (int)TBCS.Browse ? true : false);
            txtPhone.ReadOnly = (TBStatus == (int)TBCS.Browse ? true : false);
            txtFax.ReadOnly = (TBStatus == (int)TBCS.Browse ? true : false);
            txtEmail.ReadOnly = (TBStatus == (int)TBCS.Browse ? true : false);
            txtContact.ReadOnly = (TBStatus == (int)TBCS.Browse ? true : false);
            txtRemark.ReadOnly = (TBStatus == (int)TBCS.Browse ? true : false);
            pnlQuery.Enabled = (TBStatus == (int)TBCS.Browse ? true : false);
        }

        /// <summary>
        /// Clearing lblMess also removes the asterisk the designer puts there.
        /// </summary>
        public override void SetDefaultValue()
        {
            idTextBox.Text = "";
            txtName.Text = "";
            txtAddress.Text = "";
            txtPhone.Text = "";
            txtFax.Text = "";
            txtEmail.Text = "";
            txtContact.Text = "";
            txtRemark.Text = "";
            lblMess.Text = "";
        }

        /// <summary>
        /// One slot, for txtName, matching index 0 of the NotNull arrays. A new required field
        /// needs an entry in all four arrays.
        /// </summary>
        private void AssignTxtArray()
        {
            int ind = 1;
            txtArray = new System.Windows.Forms.TextBox[ind];
            txtArray[0] = txtName;

        }
        #endregion
        #region After Operation
        public void _AF______________________()
        {
        }

        public override void AfterAddNew()
        {
            txtName.Focus();
        }

        /// <summary>
        /// An empty code means the record was never saved, so the inputs are just cleared.
        /// Otherwise DoUsingData is called with "deletepro", which pairs with the "insert" call in
        /// AfterEdit.
        /// </summary>
        public override void AfterCancelEdit()
        {
            if (idTextBox.Text == string.Empty)
            {
                txtName.Text = "";
                txtAddress.Text = "";
                txtPhone.Text = "";
                txtFax.Text = "";
                txtEmail.Text = "";
                txtContact.Text = "";
                txtRemark.Text = "";
            }
            else
            {
                EEF.DoUsingData("deletepro", fmMain.FLoginPID, this.Name, "", idTextBox.Text);
            }
        }

        /// <summary>
        /// Registers the record through DoUsingData with "insert" once editing starts;
        /// AfterCancelEdit and AfterEndEdit make the matching "deletepro" call.
        /// </summary>
        public override void AfterEdit()
        {
            base.AfterEdit();
            txtName.Focus();
            EEF.DoUsingData("insert", fmMain.FLoginPID, this.Name, "", idTextBox.Text);
        }

        /// <summary>
        /// A total of 1 after saving means the first client was just created, so PrimaryIDmin is
        /// recomputed. After an Add, copying the name into txtInput re-runs the search through
        /// txtInput_TextChanged. After an Edit, the changed values are written into grid columns 2
        /// to 4 of the current row without a query.
        /// </summary>
        public override void AfterEndEdit()
        {
            if (GetTotalCount() == 1)
            {
                PrimaryIDmin = GetIDmin();
            }
            EEF.DoUsingData("deletepro", fmMain.FLoginPID, this.Name, "", idTextBox.Text);
            if (TBStatus == (int)TBCS.Add)
            {
                sss.SetActiveCell(2, 1);
                txtInput.Text = txtName.Text;
            }
            else if (TBStatus == (int)TBCS.Edit)
            {
                EEF.SetText(sss, 2, sss.ActiveRow, txtName.Text);
                EEF.SetText(sss, 3, sss.ActiveRow, txtPhone.Text);
                EEF.SetText(sss, 4, sss.ActiveRow, txtContact.Text);
            }
            txtInput.Focus();
        }
        #endregion
        #region Before Operation
        /// <summary>
        /// Reloads the record before editing so the edit starts from stored values. A failure is
        /// reported, and returning false stops the edit.
        /// </summary>
        public override bool BeforeEdit()
        {
            try
            {
                FillData();
            }
            catch (Exception ex)
            {
                EEF.TryCatch(ex, "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the required fields first, returning false at the first empty one. It then
        /// rejects a name that is already used, after trimming trailing spaces the same way
        /// UpdateData stores it. In Edit the record's own code is passed along with the name.
        /// </summary>
        public override bool BeforeEndEdit()
        {
            bool iValidate = true;
            for (int xy = 0; xy < Enumerable.Count(NotNullFieldName); xy++)
            {
                if (!EEF.txtDBValidateEmpty(NotNullFieldDesc[xy], TableName, NotNullFieldName[xy], this.txtArray[xy]))
                {
                    return false;
                }
            }

            if (TBStatus == (int)TBCS.Edit && new Eisk.BusinessLogicLayer.clientBLL().GetItemCountByIDAndName(Convert.ToInt32(idTextBox.Text), (txtName.Text.TrimEnd())) > 0)
            {
                MessageBox.Show("已有相同客戶名稱,請重新輸入!", SystemInfo.SystemName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return false;
            }
            else if (TBStatus == (int)TBCS.Add && new Eisk.BusinessLogicLayer.clientBLL().GetItemCountByName((txtName.Text.TrimEnd())) > 0)
            {
                MessageBox.Show("已有相同客戶名稱,請重新輸入!", SystemInfo.SystemName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return false;
            }
            return iValidate;
        }
        #endregion
        #region Do Operation
        public void _Do______________________()
        {
        }

        /// <summary>
        /// Counts all clients and, above 2000, asks before continuing, with No as the default
        /// button. It then loads every row into the hidden sst grid and passes it to the export
        /// helper. It stops early only when the load failed and rows existed, so an empty table
        /// still exports.
        /// </summary>
        public override void DoExcel()
        {
            bool continueToConvert = true;
            var query = @" select count(*) as iCount from " + "client" + " ";
            db.rst = db.rstOpen(query);
            db.rst.Read();
            int cnt = int.Parse(db.rst["iCount"].ToString());
            db.rst.Close();
            if (cnt > 2000)
            {
                if (MessageBox.Show("資料超過 2,000 筆, 匯出需要一些時間, 是否繼續? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    continueToConvert = false;
                }
            }

            if (continueToConvert)
            {
                if (!ssLoad(sst, cnt) && cnt > 0) return;
                // Each row gives a column position, its caption and two further settings for the
                // export helper, in the same order as the ssLoad select list.
                String[,] colheader = {
                       {"1", "自動編號", "8", "Text"}
                      ,{"2", "客戶名稱", "20", "Text"}
                      ,{"3", "地址", "25", "Text"}
                      ,{"4", "聯絡電話", "15", "Text"}
                      ,{"5", "傳真", "15", "Text"}
                      ,{"6", "聯絡人", "15", "Text"}
                      ,{"7", "Email", "15", "Text"}
                      ,{"8", "備註", "30", "Text"}
               };

                String[,] sumheader = { };
                String[,] hiddenCol = { };
                String[,] mergeCol = { };

                int autoSizeCols = 1;
                int DfirstRowCellPos = 0;

                EEF.SetExcelExporting(this.Text, sst, ssp, sumheader, hiddenCol, colheader, mergeCol, autoSizeCols, DfirstRowCellPos, true);
                // Restores the normal cursor after the export helper returns.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// The parameter named sss shadows the form's grid field; DoExcel passes sst. The select
        /// aliases become the column captions. The reader is loaded into a DataTable and converted
        /// to an ADO Recordset for the ActiveX grid to bind. Returns true only when rows were
        /// bound.
        /// </summary>
        private bool ssLoad(AxFPSpreadADO.AxfpSpread sss, int icount)
        {
            bool flagLoad = false;
            try { 
            var query = "";
            query = " select a.clientcode as [自動編號], a.name as [客戶名稱], ";
            query += " a.address as [地址], ";
            query += " a.phone as [聯絡電話], ";
            query += " a.fax as [傳真], ";
            query += " a.contact as [聯絡人], ";
            query += " a.email as [Email], ";
            query += " a.remark as [備註] ";
            query += " from client a ";
            query += " order by a.clientcode "; 

            db.rst = db.rstOpen(query);
            if (db.rst.HasRows)
            {
                sss.DAutoCellTypes = false;
                DataTable dtm = new DataTable();
                dtm.Load(db.rst);

                ADODB.Recordset rst = Eisk.Helpers.ADODataTable.ConvertToRecordset(dtm);

                sss.DataSource = (msdatasrc.DataSource)rst;
                sss.MaxRows = icount;
                flagLoad = true;
            }
            db.rst.Close();
            }
            catch (Exception ex)
            {
                // Closes the shared reader if the query failed part-way, so the next db.rstOpen
                // starts clean.
                if (db.rst != null) db.rst.Close();
                EEF.TryCatch(ex, this.Text + ":ssLoad");
            }
            return flagLoad;
        }

        /// <summary>
        /// A code of 0 comes from an empty or non-numeric grid cell and is ignored, leaving the
        /// current record displayed.
        /// </summary>
        private void DoRefresh(int _clientcode)
        {

            if (_clientcode != 0)
            {
                PrimaryID = _clientcode;
                FillData();
                EEF.MaxLengthInfo(this.txtName, lblLength, 1);
            }
        }

        /// <summary>
        /// Runs two queries: a count with the filter, then the rows. The placeholder counts as an
        /// empty keyword, and an empty field falls back to lblDBCol, then to the name column.
        /// Returns true only when rows were bound. With no match the grid is emptied and the
        /// previous active column restored.
        /// </summary>
        private bool DoSearch(String keyword, String field)
        {
            bool flag = false;
            string query = "";
            // Starting with 1=1 lets each condition be appended with " and ".
            string queryWhere = " where 1=1 ";
            string queryOrderBy = "";
            if (keyword == "請輸入查詢關鍵字...")
            {
                keyword = "";
            }
            if (field == "")
            {
                field = lblDBCol.Text != "" ? lblDBCol.Text : QryDesc;
            }
            try
            {
                // Single quotes are doubled for the SQL literal. For example, keyword O'Neil on
                // field name gives: where 1=1 and [name] like '%O''Neil%'.
                keyword = keyword.Replace("'", "''");

                query = " select count([" + QryId + "]) iCount from " + QryTable;

                if (QryTable == "client")
                {
                    if (keyword != "")
                    {
                        if (field == "name" || field == "phone")
                        {
                            queryWhere += " and [" + field + "] like '%" + keyword + "%'";
                        }
                        else
                        {
                            queryWhere += " and [" + field + "] like '%" + keyword + "%'";
                        }
                    }
                }
                db.rst = db.rstOpen(query + queryWhere);
                db.rst.Read();
                int count = int.Parse(db.rst["iCount"].ToString());
                db.rst.Close();
                if (count > 0)
                {
                    NtxtInput = keyword;
                    if (QryTable == "client")
                    {
                        query = " select [" + QryId + "],[" + QryDesc + "],[" + QryDesc1 + "],[" + QryDesc2 + "], [" + QryDesc3 + "] ";
                        query = query + " from " + QryTable;
                        query += queryWhere;
                        // Searching by code sorts newest first; any other field sorts by that
                        // field, then by code descending.
                        if (field == QryId)
                        {
                            queryOrderBy += " order by [" + QryId + "] desc " ;
                        }
                        else
                        {
                            queryOrderBy += " order by [" + field + "], [" + QryId + "] desc ";
                        }
                    }
                    db.rst = db.rstOpen(query + queryOrderBy);
                    if (db.rst.HasRows)
                    {
                        lastActiveCol = sss.ActiveCol;
                        sss.MaxRows = count;
                        DataTable dtm = new DataTable();
                        dtm.Load(db.rst);

                        ADODB.Recordset rst = Eisk.Helpers.ADODataTable.ConvertToRecordset(dtm);

                        sss.DataSource = (msdatasrc.DataSource)rst;
                        sss.MaxRows = count;
                        // Reapplies column count, widths and captions after each bind.
                        sssHeader();
                        // The active column follows the search field; remark has no case, so it is
                        // left as is.
                        switch (field)
                        {
                            case "clientcode": sss.SetActiveCell(1, 1); break;
                            case "name": sss.SetActiveCell(2, 1); break;
                            case "phone": sss.SetActiveCell(3, 1); break;
                            case "contact": sss.SetActiveCell(4, 1); break;
                        }
                        flag = true;
                    }
                    db.rst.Close();
                }
                else
                {
                    sss.SetActiveCell(lastActiveCol, 1);
                    sss.MaxRows = 0;
                }
            }
            catch (Exception ex)
            {
                if (db.rst != null) db.rst.Close();
                MessageBox.Show("frmClient: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return flag;
        }
        #endregion

        #region sss
        public void _sss______________________()
        {
        }

        /// <summary>
        /// Puts the grid in virtual mode, enables enhanced vertical scrolling, sets
        /// single-selection behaviour, and moves Enter to the right during edits. sssHeader then
        /// widens it to five columns.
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
            ss.VScrollSpecialType = FPSpreadADO.VScrollSpecialTypeConstants.VScrollSpecialTypeEnhanced;
            ss.VisibleCols = 4;
            ss.Col = -1;
            ss.Row = -1;
            ss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;
            ss.set_RowHeight(-1, 15);

            ss.OperationMode = FPSpreadADO.OperationModeConstants.OperationModeSingle;
            ss.EditModePermanent = false;
            ss.ScrollBars = FPSpreadADO.ScrollBarsConstants.ScrollBarsVertical;
            ss.EditEnterAction = FPSpreadADO.EditEnterActionConstants.EditEnterActionRight;

            sssHeader();
            
        }

        /// <summary>
        /// Row 0 is the header row. The five captions must keep the order of DoSearch's select
        /// list, the column cases in setField and the active-cell switch in DoSearch.
        /// </summary>
        private void sssHeader()
        {
            sss.Width = 492;
            sss.MaxCols = 5;
            sss.set_ColWidth(1, 7);
            sss.set_ColWidth(2, 12);
            sss.set_ColWidth(3, 10);
            sss.set_ColWidth(4, 10);
            sss.set_ColWidth(5, 15);
            sss.set_RowHeight(0, 11);
            sss.SetText(1, 0, "自動編號");
            sss.SetText(2, 0, "客戶名稱");
            sss.SetText(3, 0, "聯絡電話");
            sss.SetText(4, 0, "聯絡人");
            sss.SetText(5, 0, "備註");
           
        }

        private void sss_ClickEvent(object sender, AxFPSpreadADO._DSpreadEvents_ClickEvent e)
        {
            setField(sss.ActiveCol);
        }

        /// <summary>
        /// Writes back the text captured on key-down, so any edit in a cell is undone at once.
        /// </summary>
        private void sss_EditChange(object sender, AxFPSpreadADO._DSpreadEvents_EditChangeEvent e)
        {
            sss.SetText(sss.ActiveCol, sss.ActiveRow, LastCellText);
        }

        /// <summary>
        /// Keys typed in the grid are converted by Big5Char and appended to txtInput, which re-runs
        /// the search; a change of column starts a new keyword. Enter on an empty grid just closes
        /// the form. Otherwise Enter reads columns 1 and 2 of the active row into RefToFormId and
        /// RefToFormDesc, then closes.
        /// </summary>
        private void sss_KeyPressEvent(object sender, AxFPSpreadADO._DSpreadEvents_KeyPressEvent e)
        {
            char c = Eisk.Helpers.Misc.Big5Char(e.keyAscii);
            string currentField = lblDBCol.Text != "" ? lblDBCol.Text : QryId;

            if (lastField != currentField)
            {
                txtInput.Text = "";
            }
            if ((c == (char)Keys.Back) && (isInputBack == false))
            {
                isInputBack = true;
                txtInput.Text = (txtInput.Text != "") ? txtInput.Text.Substring(0, (txtInput.Text.Length - 1)) : txtInput.Text;

            }
            else if ((c == (char)Keys.Back) && (isInputBack == true))
            {
                return;
            }
            else if (c == (char)Keys.Enter)
            {
                if (sss.MaxRows == 0)
                {
                    this.Close();
                }
                else
                {
                    sss.DataSource = null;
                    sss.Col = 1;
                    sss.Row = sss.ActiveRow;
                    RefToFormId = sss.Text != "" ? sss.Text : "";
                    sss.Col = 2;
                    RefToFormDesc = sss.Text != "" ? sss.Text.TrimEnd() : "";
                    this.Close();
                }
                // Enter returns before lastField is updated, since the form is closing.
                return;
            }
            else
            {
                txtInput.Text += c.ToString();
            }

            lastField = currentField;
        }

        /// <summary>
        /// A change to a real column (newCol not -1) switches the search field. Only data rows (1
        /// and above) load a client: a row whose column 1 holds 15 calls DoRefresh(15).
        /// </summary>
        private void sss_LeaveCell(object sender, AxFPSpreadADO._DSpreadEvents_LeaveCellEvent e)
        {
            if (e.col != e.newCol & e.newCol != -1)
            {
                setField(e.newCol);
            }
            if (e.newRow > 0)
            {
                int Dclientcode = int.TryParse(EEF.GetText(sss, 1, e.newRow), out Dclientcode) ? Dclientcode : 0;
                DoRefresh(Dclientcode);
            }
        }

        /// <summary>
        /// Runs before the key-press handler: it re-enables Backspace handling and stores the cell
        /// text that sss_EditChange restores.
        /// </summary>
        private void sss_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            isInputBack = false;
            LastCellText = EEBF.Dosss_PreviewKeyDown(sss, e);
        }
        #endregion

        #region sssOther
        public void _sssOther________________()
        {
        }
        #endregion
        #region Fill Data
        /// <summary>
        /// idTextBox is cleared first, so it stays empty when no client matches PrimaryID. When
        /// found, the entity is taken from the long-lived context and refreshed with StoreWins, so
        /// database values replace any cached ones before display.
        /// </summary>
        public override void FillData()
        {
            idTextBox.Text = "";
            Eisk.BusinessEntities.client c;
            if ((c = new Eisk.BusinessLogicLayer.clientBLL().GetclientByclientcode(this.PrimaryID)) != null)
            {

                lblSubject.Text = SubjectName + ": " + c.clientcode;
                c = context.clients.OrderByDescending(x => x.clientcode == (this.PrimaryID)).First();
                context.Refresh(System.Data.Objects.RefreshMode.StoreWins, (c));

                this.idTextBox.Text = this.PrimaryID.ToString();
                this.txtName.Text = c.name;
                this.txtAddress.Text = c.address;
                this.txtPhone.Text = c.phone.ToString();
                this.txtFax.Text = c.fax.ToString();
                this.txtEmail.Text = c.email;
                this.txtContact.Text = c.contact.ToString();
                this.txtRemark.Text = c.remark;
                lblMess.Text = "";
            }
            else
            {
                // The "No Data" message appears only when the table has rows, so an empty table
                // stays silent.
                if (GetTotalCount() > 0)
                    MessageBox.Show("No Data", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region Update Data
        public void _Up______________________()
        {
        }

        /// <summary>
        /// In Edit the stored entity is loaded first so columns not on the form keep their values;
        /// in Add a new entity is filled. The new code from CreateNewclient becomes PrimaryID and
        /// PrimaryIDmax. An error shows the message and inner exception and returns false.
        /// </summary>
        public override bool UpdateData()
        {
            try
            {
                this.Validate();

                Eisk.BusinessLogicLayer.clientBLL Eiskclient = new Eisk.BusinessLogicLayer.clientBLL();
                Eisk.BusinessEntities.client TmpEiskclient = new Eisk.BusinessEntities.client();
                if (TBStatus == (int)TBCS.Edit)
                {
                    TmpEiskclient = Eiskclient.GetclientByclientcode(this.PrimaryID);
                }

                // The time comes from EEF.GetDateTimeFromDB. It is formatted and parsed with the
                // invariant culture, keeping milliseconds, so the round trip does not depend on
                // the language set in the constructor.
                string timenow = EEF.GetDateTimeFromDB().ToString("MM/dd/yyyy HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
                long loginID = INVLite.UserInfo.LoginUserCode;

                TmpEiskclient.name = (txtName.Text.TrimEnd());
                TmpEiskclient.address = (txtAddress.Text.TrimEnd());
                TmpEiskclient.phone = (txtPhone.Text.TrimEnd());
                TmpEiskclient.fax = (txtFax.Text.TrimEnd());
                TmpEiskclient.email = (txtEmail.Text.TrimEnd());
                TmpEiskclient.contact = (txtContact.Text.TrimEnd());
                TmpEiskclient.remark = (txtRemark.Text.TrimEnd());

                if (TBStatus == (int)TBCS.Add)
                {
                    TmpEiskclient.createdby = (loginID);
                    TmpEiskclient.created = (DateTime.Parse(timenow, System.Globalization.CultureInfo.InvariantCulture));

                    PrimaryID = Eiskclient.CreateNewclient(TmpEiskclient);
                    idTextBox.Text = PrimaryID.ToString();
                    PrimaryIDmax = PrimaryID;
                }
                else
                {
                    TmpEiskclient.updatedby = (loginID);
                    TmpEiskclient.updated = (DateTime.Parse(timenow, System.Globalization.CultureInfo.InvariantCulture));
                    Eiskclient.Updateclient(TmpEiskclient);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.InnerException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
        #region Other Event
        public void _Ot______________________()
        {
        }

        /// <summary>
        /// Shared by every input box through the designer's TextChanged and Enter wiring, so
        /// lblLength reports on whichever box raised the event.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            EEF.MaxLengthInfo(txt, lblLength, 1);
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            lblLength.Visible = false;
        }

        /// <summary>
        /// Every change re-queries. The empty field lets DoSearch use the column chosen in
        /// setField.
        /// </summary>
        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            DoSearch(txtInput.Text, "");
        }

        private void grpQuery_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, pnlQuery.ClientRectangle,
            Color.Orange, ButtonBorderStyle.Solid); //绘制按钮边框
        }

        /// <summary>
        /// Draws a red rectangle on the form around a text box whose Focus() call returns true, and
        /// gives the others a single border.
        /// </summary>
        private void SetTextbox()
        {
            foreach (System.Windows.Forms.Control c in pnlInput.Controls)
            {
                if (c is System.Windows.Forms.TextBox)
                {
                    System.Windows.Forms.TextBox t = (System.Windows.Forms.TextBox)c;
                    if (t.Focus())
                    {
                        t.BorderStyle = BorderStyle.None;
                        Pen p = new Pen(Color.Red);
                        Graphics g = Graphics.FromHwnd(this.Handle);
                        int spacing = 3;
                        g.DrawRectangle(p, new System.Drawing.Rectangle(t.Location.X - spacing, t.Location.Y - spacing, t.Width + spacing, t.Height + spacing));
                    }
                    else
                    {
                        t.BorderStyle = BorderStyle.FixedSingle;
                    }
                }
            }
        }
        /// <summary>
        /// Clears bold from every other header cell and bolds the header of col. lblDBCol is then
        /// set to that column's field; for example, col 3 gives "phone", so later keywords search
        /// phone numbers. Columns outside 1 to 5 keep the value from the ternary line.
        /// </summary>
        private void setField(int col)
        {
            int maxcol = sss.MaxCols;

            for (int i = 1; i <= maxcol; i++)
            {
                sss.Col = i;
                sss.Row = 0;
                if (sss.FontBold == true)
                {
                    if (col != i)
                    {
                        sss.FontBold = false;
                    }
                }
            }
            sss.Col = col;
            sss.Row = 0;
            sss.FontBold = true;
            lblDBCol.Text = sss.Col == 1 ? QryId : QryDesc;
            switch (col)
            {
                default: break;
                case 1: lblDBCol.Text = QryId; break;
                case 2: lblDBCol.Text = QryDesc; break;
                case 3: lblDBCol.Text = QryDesc1; break;
                case 4: lblDBCol.Text = QryDesc2; break;
                case 5: lblDBCol.Text = QryDesc3; break;
            }
        }

        /// <summary>
        /// Wired to pnlInput.Paint; draws the same orange border as the query panel.
        /// </summary>
        private void pnlDrawClick(object sender, PaintEventArgs e)
        {
            EEF.fPanelSetBorder(sender, e, ButtonBorderStyle.Solid, Color.Orange);
        }

        private void pnlQuery_Paint(object sender, PaintEventArgs e)
        {
            Color bc = System.Drawing.Color.Orange; //设置按钮边框的颜色
            ButtonBorderStyle bs = System.Windows.Forms.ButtonBorderStyle.Solid;//设置按钮边框的样式

            ControlPaint.DrawBorder(e.Graphics, pnlQuery.ClientRectangle,
             bc, 1, bs, //左边
             bc, 1, bs,//上边
              bc, 1, bs,//右边
             bc, 1, bs);//下边
        }

        private void sss_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the placeholder only on first entry. Setting Text to empty fires
        /// txtInput_TextChanged, which lists all clients; setField then marks the active column as
        /// the search field.
        /// </summary>
        private void txtInput_Enter(object sender, EventArgs e)
        {
            if (txtInput.Text == "請輸入查詢關鍵字...")
            {
                txtInput.Text = "";
                txtInput.ForeColor = Color.Black;
                setField(sss.ActiveCol);
            }
        }
        #endregion
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlAll;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// sst and ssp sit in the invisible groupBox2 and are used only for the Excel export.
        /// </summary>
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
        private PnlInputTitleBK pnlInputTitleBK10;
        private PnlInputTitleBK pnlInputTitleBK1;
        private System.Windows.Forms.TextBox txtPhone;
        private PnlInputTitleBK pnlInputTitleBK3;
        private PnlInputTitleBK pnlInputTitleBK9;
        private PnlInputTitleBK pnlInputTitleBK5;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.TextBox idTextBox;
        private System.Windows.Forms.Label lblLength;
        private PnlInputTitleBK pnlInputTitleBK8;
        private PnlInputTitleBK pnlInputTitleBK2;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtInput;
        /// <summary>
        /// The visible search grid; its events are wired in InitializeComponent.
        /// </summary>
        private AxFPSpreadADO.AxfpSpread sss;
        private System.Windows.Forms.Label lblMess;
        private PnlInputTitleBK pnlInputTitleBK11;
        private System.Windows.Forms.TextBox txtContact;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Hidden, like its title panel pnlInputTitleBK4. It is not handled by SetControls,
        /// SetDefaultValue, FillData or UpdateData.
        /// </summary>
        private System.Windows.Forms.TextBox txtTin;
        private PnlInputTitleBK pnlInputTitleBK4;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, then lets the base form release its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It wires grid events, txtInput's search and placeholder handlers, and
        /// the TextChanged, Enter and Leave events of each data box to txtName_TextChanged and
        /// txtName_Leave.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClient));
            this.pnlAll = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlInput = new System.Windows.Forms.Panel();
            this.txtTin = new System.Windows.Forms.TextBox();
            this.pnlInputTitleBK4 = new PnlInputTitleBK();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.pnlInputTitleBK11 = new PnlInputTitleBK();
            this.lblMess = new System.Windows.Forms.Label();
            this.pnlInputTitleBK10 = new PnlInputTitleBK();
            this.pnlInputTitleBK1 = new PnlInputTitleBK();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.pnlInputTitleBK3 = new PnlInputTitleBK();
            this.pnlInputTitleBK9 = new PnlInputTitleBK();
            this.pnlInputTitleBK5 = new PnlInputTitleBK();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.pnlInputTitleBK8 = new PnlInputTitleBK();
            this.pnlInputTitleBK2 = new PnlInputTitleBK();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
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
            label9 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).BeginInit();
            this.pnlAll.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlInput.SuspendLayout();
            this.pnlInputTitleBK4.SuspendLayout();
            this.pnlInputTitleBK11.SuspendLayout();
            this.pnlInputTitleBK10.SuspendLayout();
            this.pnlInputTitleBK1.SuspendLayout();
            this.pnlInputTitleBK3.SuspendLayout();
            this.pnlInputTitleBK9.SuspendLayout();
            this.pnlInputTitleBK5.SuspendLayout();
            this.pnlInputTitleBK8.SuspendLayout();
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
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(29, 13);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(34, 15);
            label9.TabIndex = 101;
            label9.Text = "備 註";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(27, 13);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(39, 15);
            label4.TabIndex = 107;
            label4.Text = "Email";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new System.Drawing.Point(25, 13);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(43, 15);
            label11.TabIndex = 100;
            label11.Text = "聯絡人";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(19, 13);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(55, 15);
            label7.TabIndex = 99;
            label7.Text = "客戶名稱";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(19, 13);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(55, 15);
            label2.TabIndex = 106;
            label2.Text = "聯絡電話";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(29, 14);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(34, 15);
            label6.TabIndex = 108;
            label6.Text = "傳 真";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(29, 14);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(34, 15);
            label8.TabIndex = 105;
            label8.Text = "地 址";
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
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(16, 13);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(55, 15);
            label3.TabIndex = 107;
            label3.Text = "統一編號";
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
            this.pnlInput.Controls.Add(this.txtTin);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK4);
            this.pnlInput.Controls.Add(this.txtContact);
            this.pnlInput.Controls.Add(this.txtEmail);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK11);
            this.pnlInput.Controls.Add(this.lblMess);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK10);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK1);
            this.pnlInput.Controls.Add(this.txtPhone);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK3);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK9);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK5);
            this.pnlInput.Controls.Add(this.txtFax);
            this.pnlInput.Controls.Add(this.idTextBox);
            this.pnlInput.Controls.Add(this.lblLength);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK8);
            this.pnlInput.Controls.Add(this.pnlInputTitleBK2);
            this.pnlInput.Controls.Add(this.txtRemark);
            this.pnlInput.Controls.Add(this.txtAddress);
            this.pnlInput.Controls.Add(this.txtName);
            this.pnlInput.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlInput.Location = new System.Drawing.Point(495, 0);
            this.pnlInput.Name = "pnlInput";
            this.pnlInput.Size = new System.Drawing.Size(495, 512);
            this.pnlInput.TabIndex = 2;
            this.pnlInput.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDrawClick);
            // 
            // txtTin
            // 
            this.txtTin.BackColor = System.Drawing.Color.GhostWhite;
            this.txtTin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTin.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTin.Location = new System.Drawing.Point(143, 475);
            this.txtTin.MaxLength = 10;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(326, 21);
            this.txtTin.TabIndex = 6;
            this.txtTin.TabStop = false;
            this.txtTin.Visible = false;
            // 
            // pnlInputTitleBK4
            // 
            this.pnlInputTitleBK4.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK4.Controls.Add(label3);
            this.pnlInputTitleBK4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK4.Location = new System.Drawing.Point(48, 464);
            this.pnlInputTitleBK4.Name = "pnlInputTitleBK4";
            this.pnlInputTitleBK4.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK4.TabIndex = 124;
            this.pnlInputTitleBK4.Visible = false;
            // 
            // txtContact
            // 
            this.txtContact.BackColor = System.Drawing.Color.GhostWhite;
            this.txtContact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContact.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtContact.Location = new System.Drawing.Point(111, 267);
            this.txtContact.MaxLength = 50;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(326, 21);
            this.txtContact.TabIndex = 5;
            this.txtContact.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtContact.Enter += new System.EventHandler(this.txtName_TextChanged);
            this.txtContact.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.GhostWhite;
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmail.Location = new System.Drawing.Point(111, 319);
            this.txtEmail.MaxLength = 30;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(326, 21);
            this.txtEmail.TabIndex = 7;
            this.txtEmail.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtEmail.Enter += new System.EventHandler(this.txtName_TextChanged);
            this.txtEmail.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // pnlInputTitleBK11
            // 
            this.pnlInputTitleBK11.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK11.Controls.Add(label4);
            this.pnlInputTitleBK11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK11.Location = new System.Drawing.Point(16, 308);
            this.pnlInputTitleBK11.Name = "pnlInputTitleBK11";
            this.pnlInputTitleBK11.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK11.TabIndex = 122;
            // 
            // lblMess
            // 
            this.lblMess.AutoSize = true;
            this.lblMess.ForeColor = System.Drawing.Color.Red;
            this.lblMess.Location = new System.Drawing.Point(228, 29);
            this.lblMess.Name = "lblMess";
            this.lblMess.Size = new System.Drawing.Size(11, 13);
            this.lblMess.TabIndex = 120;
            this.lblMess.Text = "*";
            // 
            // pnlInputTitleBK10
            // 
            this.pnlInputTitleBK10.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK10.Controls.Add(label11);
            this.pnlInputTitleBK10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK10.Location = new System.Drawing.Point(16, 257);
            this.pnlInputTitleBK10.Name = "pnlInputTitleBK10";
            this.pnlInputTitleBK10.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK10.TabIndex = 119;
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
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.GhostWhite;
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPhone.Location = new System.Drawing.Point(111, 171);
            this.txtPhone.MaxLength = 50;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(326, 21);
            this.txtPhone.TabIndex = 3;
            this.txtPhone.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtPhone.Enter += new System.EventHandler(this.txtName_TextChanged);
            this.txtPhone.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // pnlInputTitleBK3
            // 
            this.pnlInputTitleBK3.BackColor = System.Drawing.Color.Orange;
            this.pnlInputTitleBK3.Controls.Add(label8);
            this.pnlInputTitleBK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInputTitleBK3.Location = new System.Drawing.Point(16, 112);
            this.pnlInputTitleBK3.Name = "pnlInputTitleBK3";
            this.pnlInputTitleBK3.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK3.TabIndex = 112;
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
            this.pnlInputTitleBK5.Location = new System.Drawing.Point(16, 357);
            this.pnlInputTitleBK5.Name = "pnlInputTitleBK5";
            this.pnlInputTitleBK5.Size = new System.Drawing.Size(89, 42);
            this.pnlInputTitleBK5.TabIndex = 114;
            // 
            // txtFax
            // 
            this.txtFax.BackColor = System.Drawing.Color.GhostWhite;
            this.txtFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFax.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFax.Location = new System.Drawing.Point(111, 219);
            this.txtFax.MaxLength = 50;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(326, 21);
            this.txtFax.TabIndex = 4;
            this.txtFax.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtFax.Enter += new System.EventHandler(this.txtName_TextChanged);
            this.txtFax.Leave += new System.EventHandler(this.txtName_Leave);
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
            this.label1.Location = new System.Drawing.Point(9, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 15);
            this.label1.TabIndex = 121;
            this.label1.Text = "*";
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.GhostWhite;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRemark.Location = new System.Drawing.Point(111, 357);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(326, 42);
            this.txtRemark.TabIndex = 8;
            this.txtRemark.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtRemark.Enter += new System.EventHandler(this.txtName_TextChanged);
            this.txtRemark.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.GhostWhite;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAddress.Location = new System.Drawing.Point(111, 112);
            this.txtAddress.MaxLength = 80;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(326, 42);
            this.txtAddress.TabIndex = 2;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtAddress.Enter += new System.EventHandler(this.txtName_TextChanged);
            this.txtAddress.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.GhostWhite;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtName.Location = new System.Drawing.Point(111, 75);
            this.txtName.MaxLength = 50;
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
            // frmClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 618);
            this.ControlBox = false;
            this.Controls.Add(this.pnlAll);
            this.MaximizeBox = false;
            this.Name = "frmClient";
            this.ShowIcon = false;
            this.Text = "客戶資料設定";
            this.Load += new System.EventHandler(this.frmClient_Load);
            this.Shown += new System.EventHandler(this.frmClient_Shown);
            this.Controls.SetChildIndex(this.pnlAll, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).EndInit();
            this.pnlAll.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlInput.ResumeLayout(false);
            this.pnlInput.PerformLayout();
            this.pnlInputTitleBK4.ResumeLayout(false);
            this.pnlInputTitleBK4.PerformLayout();
            this.pnlInputTitleBK11.ResumeLayout(false);
            this.pnlInputTitleBK11.PerformLayout();
            this.pnlInputTitleBK10.ResumeLayout(false);
            this.pnlInputTitleBK10.PerformLayout();
            this.pnlInputTitleBK1.ResumeLayout(false);
            this.pnlInputTitleBK1.PerformLayout();
            this.pnlInputTitleBK3.ResumeLayout(false);
            this.pnlInputTitleBK3.PerformLayout();
            this.pnlInputTitleBK9.ResumeLayout(false);
            this.pnlInputTitleBK9.PerformLayout();
            this.pnlInputTitleBK5.ResumeLayout(false);
            this.pnlInputTitleBK5.PerformLayout();
            this.pnlInputTitleBK8.ResumeLayout(false);
            this.pnlInputTitleBK8.PerformLayout();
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
    }
}
