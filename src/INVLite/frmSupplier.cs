/*
 * Maintains supplier records: a left grid lists suppcode and name, filtered as the user types, and
 * a right input panel shows and edits one supplier. Load reads one supplier through the business
 * layer, fills the panel, puts the grid into virtual mode and runs an unfiltered search. Text
 * typed into txtInput, or keys pressed on the grid, feed DoSearch, which rebinds the grid from a
 * count query and a select query on the supplier table; moving to another grid row reloads the
 * panel through DoRefresh and FillData. The base-class hooks (Before*, After*, UpdateData,
 * SetControls) run around add, edit and save, and lblDBCol holds the column name that searches
 * filter on, set by setField.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using AxFPSpreadADO;

namespace INVLite
{
    public partial class frmSupplier : fmBaseData
    {
        /// <summary>
        /// Shared connection whose rst reader is reused by DoExcel, ssLoad and DoSearch; each
        /// closes it before the next query opens it again.
        /// </summary>
        private DBInfo db = Program.db;
        private EEFunction EEF = new EEFunction();
        private EEBaseFunction EEBF = new EEBaseFunction();
        private Eisk.Helpers.APPConfig appconfig = new Eisk.Helpers.APPConfig();

        /// <summary>
        /// Form caption captured on Load; FillData appends the current supplier code to it in
        /// lblSubject.
        /// </summary>
        private string SubjectName = "";

        /// <summary>
        /// Set once a Backspace on the grid has trimmed txtInput, so further Backspace key presses
        /// are ignored until sss_PreviewKeyDown clears it on the next key down.
        /// </summary>
        private bool isInputBack = false;
        /// <summary>
        /// Table and column names that DoSearch and DoExcel splice into their SQL; QryId is also
        /// the default filter for grid key presses and QryDesc the default for typed searches.
        /// </summary>
        public string QryTable = "supplier";
        public string QryId = "suppcode";
        public string QryDesc = "name";

        /// <summary>
        /// Filter field used by the previous grid key press; when it differs from the current one,
        /// sss_KeyPressEvent clears txtInput so a new column starts a fresh keyword.
        /// </summary>
        public string lastField { get; set; }

        /// <summary>
        /// Grid column that was active before the last rebind in DoSearch; restored when a search
        /// finds no rows.
        /// </summary>
        int lastActiveCol = 1;

        /// <summary>
        /// Cell text captured on key down by sss_PreviewKeyDown; sss_EditChange writes it back so
        /// typing into a grid cell never changes its content.
        /// </summary>
        string LastCellText = "";

        #region Base Method
        /// <summary>
        /// Return and Down become Tab, Up becomes Shift+Tab, so the arrow and Enter keys walk the
        /// input fields; returning true stops the original key. Every other key goes to the base
        /// class.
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
        public frmSupplier()
        {
            // Culture is set before InitializeComponent so resources are loaded in the configured
            // language.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Properties.Settings.Default.Language);
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Properties.Settings.Default.Language);
            InitializeComponent();

            // Only TextBoxes directly inside pnlInput (idTextBox and txtName) get the base-class
            // txtDB_Enter/txtDB_Leave handlers; controls nested in other panels are not reached.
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

        private void frmSupplier_Shown(object sender, EventArgs e)
        {
            txtName.Focus();
        }

        private void frmSupplier_Load(object sender, EventArgs e)
        {
            SubjectName = this.Text;
            lblSubject.Text = SubjectName;
            string _dbConfig = appconfig.GetConnectionString("db");
            Eisk.Helpers.EEFiles EEFiles = new Eisk.Helpers.EEFiles();
            // A missing database file is only reported; loading continues and the try block below
            // reports any resulting failure.
            if (!EEFiles.ChkFileExists(_dbConfig))
            {
                MessageBox.Show("資料庫檔案不存在", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Tells the fmBaseData base which table, key column and business class this form
            // manages.
            IDFieldName = "suppcode";
            TableName = "supplier";
            BLLName = "supplierBLL";
            this.formType = InvFormType.Master;

            try
            {
                // Requests one row at offset cntTot - 1 ordered by suppcode; the supplier returned
                // is then treated as both the current and the maximum ID.
                int cntTot = new Eisk.BusinessLogicLayer.supplierBLL().GetTotalCountForAllsuppliers(null, 0, 0);
                if (cntTot > 0)
                {
                    List<Eisk.BusinessEntities.supplier> listDBTable = new Eisk.BusinessLogicLayer.supplierBLL().GetAllsuppliersPaged("suppcode", (cntTot - 1), 1);
                    if (listDBTable != null)
                    {
                        PrimaryID = listDBTable[0].suppcode;
                        PrimaryIDmax = PrimaryID;
                        PrimaryIDmin = GetIDmin();

                        FillData();
                        EEF.MaxLengthInfo(this.txtName, lblLength, 1);
                    }
                }

                // The grid is set up after the panel is filled; DoSearch receives the placeholder
                // text, which it turns into an empty keyword, so every supplier is listed, newest
                // suppcode first.
                AllowDelete = false;
                InitVirtual(sss);
                DoSearch(txtInput.Text, "suppcode");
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
        /// The name box and the query panel switch in opposite directions: in Browse the name is
        /// read-only and the grid usable; in Add or Edit the name is editable and the grid
        /// disabled, so LeaveCell cannot reload the panel mid-edit.
        /// </summary>
        public override void SetControls()
        {
            idTextBox.ReadOnly = true;
            txtName.ReadOnly = (TBStatus == (int)TBCS.Browse ? true : false);
            pnlQuery.Enabled = (TBStatus == (int)TBCS.Browse ? true : false);
        }

        public override void SetDefaultValue()
        {
            idTextBox.Text = "";
            txtName.Text = "";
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
        /// An empty id means an add was cancelled, so the typed name is just cleared; otherwise the
        /// "deletepro" call undoes the "insert" usage mark made in AfterEdit.
        /// </summary>
        public override void AfterCancelEdit()
        {
            if (idTextBox.Text == string.Empty)
            {
                txtName.Text = "";
            }
            else
            {
                EEF.DoUsingData("deletepro", UserInfo.LoginPID, this.Name, "", idTextBox.Text);
            }
        }

        /// <summary>
        /// Marks the record as in use with the login id, form name and supplier id; AfterEndEdit
        /// and AfterCancelEdit send "deletepro" with the same arguments.
        /// </summary>
        public override void AfterEdit()
        {
            base.AfterEdit();
            txtName.Focus();
            EEF.DoUsingData("insert", UserInfo.LoginPID, this.Name, "", idTextBox.Text);
        }

        public override void AfterEndEdit()
        {
            // When exactly one supplier exists after saving, it is also the smallest, so
            // PrimaryIDmin is refreshed.
            if (GetTotalCount() == 1)
            {
                PrimaryIDmin = GetIDmin();
            }
            EEF.DoUsingData("deletepro", UserInfo.LoginPID, this.Name, "", idTextBox.Text);
            // After an add, copying the name into txtInput fires txtInput_TextChanged and so
            // DoSearch, making the new supplier appear in the grid; after an edit only the name
            // cell of the active grid row is updated in place.
            if (TBStatus == (int)TBCS.Add)
            {
                sss.SetActiveCell(2, 1);
                txtInput.Text = txtName.Text;
            }
            else if (TBStatus == (int)TBCS.Edit)
            {
                EEF.SetText(sss, 2, sss.ActiveRow, txtName.Text);
            }
            txtInput.Focus();
        }
        #endregion
        #region Before Operation
        /// <summary>
        /// Reloads the record from the database before editing; any exception is reported through
        /// EEF.TryCatch and returns false to cancel the edit.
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
        /// Requires a non-empty name, then rejects a duplicate: in Edit by GetItemCountByIDAndName
        /// with the current id, in Add by GetItemCountByName. Trailing spaces are trimmed first, so
        /// "AB " and "AB" count as the same name. Returning false keeps the form editing with focus
        /// on the name.
        /// </summary>
        public override bool BeforeEndEdit()
        {
            if (EEF.txtValidateEmpty("供應商名稱", txtName) == false)
            {
                return false;
            }

            if (TBStatus == (int)TBCS.Edit && new Eisk.BusinessLogicLayer.supplierBLL().GetItemCountByIDAndName(Convert.ToInt64(idTextBox.Text), (txtName.Text.TrimEnd())) > 0)
            {
                MessageBox.Show("已有相同供應商名稱,請重新輸入!", SystemInfo.SystemName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return false;
            }
            else if (TBStatus == (int)TBCS.Add && new Eisk.BusinessLogicLayer.supplierBLL().GetItemCountByName((txtName.Text.TrimEnd())) > 0)
            {
                MessageBox.Show("已有相同供應商名稱,請重新輸入!", SystemInfo.SystemName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return false;
            }
            return true;
        }
        #endregion
        #region Do Operation
        public void _Do______________________()
        {
        }

        /// <summary>
        /// Counts suppliers first and, above 2,000, asks for confirmation with No as the default
        /// button. The rows are loaded into the hidden sst grid and EEF.SetExcelExporting builds
        /// the export from two text columns of widths 8 and 30. If loading fails while rows exist
        /// the export is dropped; with zero rows it still proceeds.
        /// </summary>
        public override void DoExcel()
        {
            bool continueToConvert = true;
            var query = @" select count(*) as iCount from " + QryTable + " ";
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
                String[,] colheader = {
                       {"1", "自動編號", "8", "Text"}
                      ,{"2", "供應商名稱", "30", "Text"}
               };

                String[,] sumheader = { };
                String[,] hiddenCol = { };
                String[,] mergeCol = { };

                int autoSizeCols = 1;
                int DfirstRowCellPos = 0;

                EEF.SetExcelExporting(this.Text, sst, ssp, sumheader, hiddenCol, colheader, mergeCol, autoSizeCols, DfirstRowCellPos, true);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Binds every supplier to the grid passed in (the parameter hides the sss field; DoExcel
        /// passes sst). The reader is copied into a DataTable and converted to an ADODB Recordset,
        /// the type the control's DataSource is cast to. Returns true only when rows were bound; on
        /// an exception the reader is closed and the error reported.
        /// </summary>
        private bool ssLoad(AxFPSpreadADO.AxfpSpread sss, int icount)
        {
            bool flagLoad = false;
            try
            {
                var query = "";
                query = " select a.suppcode as [自動編號], a.name as [供應商名稱] ";
                query += " from supplier a ";
                query += " order by a.suppcode ";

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
                if (db.rst != null) db.rst.Close();
                EEF.TryCatch(ex, this.Text + ":ssLoad");
            }
            return flagLoad;
        }

        /// <summary>
        /// Zero comes from a grid row whose first cell is not a number, and leaves the panel on its
        /// current record.
        /// </summary>
        private void DoRefresh(int _suppcode)
        {
            if (_suppcode != 0)
            {
                PrimaryID = _suppcode;
                FillData();
                EEF.MaxLengthInfo(this.txtName, lblLength, 1);
            }
        }

        /// <summary>
        /// Runs a count query and a select query that share one WHERE clause; the count sets
        /// sss.MaxRows before and after binding. Example: keyword "ab" on field name gives where
        /// 1=1 and [name] like '%ab%' order by [name], [suppcode] desc. A zero count empties the
        /// grid and restores the previous column. Returns true only when rows were bound.
        /// </summary>
        private bool DoSearch(String keyword, String field)
        {
            bool flag = false;
            string query = "";
            string queryWhere = " where 1=1 ";
            string queryOrderBy = "";
            // The grey placeholder text counts as no keyword.
            if (keyword == "請輸入查詢關鍵字...")
            {
                keyword = "";
            }
            // An empty field means "use the column picked in the grid header", falling back to the
            // name column.
            if (field == "")
            {
                field = lblDBCol.Text != "" ? lblDBCol.Text : QryDesc;
            }
            try
            {
                // Single quotes are doubled for the SQL literal, so a'b becomes a''b.
                keyword = keyword.Replace("'", "''");

                query = " select count([" + QryId + "]) iCount from " + QryTable;
                if (keyword != "")
                {
                    queryWhere += " and [" + field + "] like '%" + keyword + "%'";
                }
                db.rst = db.rstOpen(query + queryWhere);
                db.rst.Read();
                int count = int.Parse(db.rst["iCount"].ToString());
                db.rst.Close();
                if (count > 0)
                {
                    query = " select [" + QryId + "],[" + QryDesc + "] ";
                    query = query + " from " + QryTable;
                    query += queryWhere;
                    // Searching by ID sorts newest first; any other field sorts by that field,
                    // ties broken by newest ID.
                    if (field == QryId)
                    {
                        queryOrderBy += " order by [" + QryId + "] desc ";
                    }
                    else
                    {
                        queryOrderBy += " order by [" + field + "], [" + QryId + "] desc ";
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
                        sssHeader();
                        // Only the two known column names move the active cell to row 1 of that
                        // column.
                        switch (field)
                        {
                            case "suppcode": sss.SetActiveCell(1, 1); break;
                            case "name": sss.SetActiveCell(2, 1); break;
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
                MessageBox.Show("frmSupplier: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return flag;
        }
        #endregion

        #region sss
        public void _sss______________________()
        {
        }

        /// <summary>
        /// Sets two columns, virtual mode with VirtualRows 500, single-row selection and a vertical
        /// scrollbar only; Col and Row of -1 with set_RowHeight(-1, 15) apply to every row.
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
            ss.VisibleCols = 2;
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
        /// DoSearch calls this after each rebind to reset the widths and header text on the newly
        /// bound data.
        /// </summary>
        private void sssHeader()
        {
            sss.Width = 492;
            sss.MaxCols = 2;
            sss.set_ColWidth(1, 7);
            sss.set_ColWidth(2, 30);
            sss.set_RowHeight(0, 11);
            sss.SetText(1, 0, "自動編號");
            sss.SetText(2, 0, "供應商名稱");
        }

        private void sss_ClickEvent(object sender, AxFPSpreadADO._DSpreadEvents_ClickEvent e)
        {
            setField(sss.ActiveCol);
        }

        /// <summary>
        /// Puts back the text captured on key down, so grid cells stay unchanged while keystrokes
        /// are routed to the search box.
        /// </summary>
        private void sss_EditChange(object sender, AxFPSpreadADO._DSpreadEvents_EditChangeEvent e)
        {
            sss.SetText(sss.ActiveCol, sss.ActiveRow, LastCellText);
        }

        /// <summary>
        /// Builds the search keyword from keys typed on the grid; each appended character changes
        /// txtInput and so reruns DoSearch. Backspace removes one character per key down and Enter
        /// is ignored.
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
                return;
            }
            else
            {
                txtInput.Text += c.ToString();
            }

            lastField = currentField;
        }

        /// <summary>
        /// A column change re-marks the header; any move onto a data row loads that row's supplier,
        /// using the suppcode in its first cell.
        /// </summary>
        private void sss_LeaveCell(object sender, AxFPSpreadADO._DSpreadEvents_LeaveCellEvent e)
        {
            if (e.col != e.newCol & e.newCol != -1)
            {
                setField(e.newCol);
            }
            if (e.newRow > 0)
            {
                int Dsuppcode = int.TryParse(EEF.GetText(sss, 1, e.newRow), out Dsuppcode) ? Dsuppcode : 0;
                DoRefresh(Dsuppcode);
            }
        }

        private void sss_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            isInputBack = false;
            LastCellText = EEBF.Dosss_PreviewKeyDown(sss, e);
        }
        #endregion

        #region Fill Data
        /// <summary>
        /// Loads the supplier for PrimaryID into the panel. The id box is cleared first, so a
        /// failed lookup leaves it empty, which AfterCancelEdit reads as no record. "No Data" is
        /// shown only when the table is not empty.
        /// </summary>
        public override void FillData()
        {
            idTextBox.Text = "";
            Eisk.BusinessEntities.supplier s;
            if ((s = new Eisk.BusinessLogicLayer.supplierBLL().GetsupplierBysuppcode(this.PrimaryID)) != null)
            {
                lblSubject.Text = SubjectName + ": " + s.suppcode;

                this.idTextBox.Text = this.PrimaryID.ToString();
                this.txtName.Text = s.name;
            }
            else
            {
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
        /// In Edit the stored entity is read so other fields keep their values; in Add a new entity
        /// is used. Only the trimmed name is set. An add stores the ID returned by
        /// CreateNewsupplier and makes it the maximum. Exceptions are shown with the inner
        /// exception and return false.
        /// </summary>
        public override bool UpdateData()
        {
            try
            {
                this.Validate();

                Eisk.BusinessLogicLayer.supplierBLL Eisksupplier = new Eisk.BusinessLogicLayer.supplierBLL();
                Eisk.BusinessEntities.supplier TmpEisksupplier = new Eisk.BusinessEntities.supplier();
                if (TBStatus == (int)TBCS.Edit)
                {
                    TmpEisksupplier = Eisksupplier.GetsupplierBysuppcode(this.PrimaryID);
                }

                TmpEisksupplier.name = (txtName.Text.TrimEnd());

                if (TBStatus == (int)TBCS.Add)
                {
                    PrimaryID = Eisksupplier.CreateNewsupplier(TmpEisksupplier);
                    idTextBox.Text = PrimaryID.ToString();
                    PrimaryIDmax = PrimaryID;
                }
                else
                {
                    Eisksupplier.Updatesupplier(TmpEisksupplier);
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
        /// Every change, including those made by sss_KeyPressEvent and AfterEndEdit, reruns the
        /// search with an empty field so lblDBCol decides the column.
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
        /// Bolds the header of the given column, unbolds every other header, and stores that
        /// column's database name in lblDBCol; a column other than 1 or 2 leaves lblDBCol
        /// unchanged.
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
            switch (col)
            {
                default: break;
                case 1: lblDBCol.Text = QryId; break;
                case 2: lblDBCol.Text = QryDesc; break;
            }
        }

        private void pnlDrawClick(object sender, PaintEventArgs e)
        {
            EEF.fPanelSetBorder(sender, e, ButtonBorderStyle.Solid, Color.Orange);
        }

        /// <summary>
        /// On first focus clears the placeholder, switches to black text and takes the filter
        /// column from the grid; clearing the text also reruns DoSearch with no keyword.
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
    }
}
