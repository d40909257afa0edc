/*
 * Provides a lookup dialog that lists rows of one database table in a spreadsheet control, narrows
 * them as the user types, and returns the chosen row's first two cells through RefToFormId and
 * RefToFormDesc. Before showing it, the caller sets QryTable (a table name or a caller text-box
 * name) and may set QryType, QryItemType, RefToFormId and QryWhere. On load, QryMapping turns
 * QryTable into real table and column names, and search builds a count query and a select from
 * them and binds the rows to ss. Each key press edits txtInput and starts backgroundWorker1, which
 * marshals search back onto the UI thread; text typed while the worker is busy is queued in
 * HistoryItem. UserClosing is set to false only when a row is picked, so FormClosing clears the
 * result on every other user close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using ADODB;
using Eisk.Helpers;

namespace INVLite
{
    public partial class FrmQry : Form
    {
        /// <summary>
        /// db supplies the connection and reader that search uses (db.Cnn, db.rst), and EEF runs
        /// the row-count query against that connection.
        /// </summary>
        DBInfo db = new DBInfo();
        EEFunction EEF = new EEFunction();

        /// <summary>
        /// LastHistoryItem and HistoryItem carry typed text from the key handler to the worker;
        /// HistoryItem is shared across threads and is locked when it is changed.
        /// </summary>
        string LastHistoryItem = "";
        List<string> HistoryItem = new List<string> { };
        /// <summary>
        /// lastActiveCol holds the spreadsheet's active column so that rebinding in search can
        /// restore it instead of jumping back to column 1.
        /// </summary>
        int lastActiveCol = 1;
        /// <summary>
        /// NtxtInput is the last keyword that matched at least one row, stored with its quotes
        /// already doubled; search uses it to trim keywords and DoWork uses it to fall back when a
        /// keyword matches nothing.
        /// </summary>
        string NtxtInput = "";
        #region access db
        /// <summary>
        /// The "db" entry is read from the application config while the form is being constructed,
        /// so a missing entry makes construction throw before InitializeComponent runs.
        /// </summary>
        string strcnn = ConfigurationManager.ConnectionStrings["db"].ConnectionString;
        ADODB.Connection Cnn = new ADODB.Connection();
        ADODB.Recordset rst = new ADODB.RecordsetClass();
        #endregion

        EEBaseFunction EEBF = new EEBaseFunction();

        #region Forms Ref
        /// <summary>
        /// RefToFormId is both an input (the initial keyword or client code) and an output (column
        /// 1 of the picked row, or null when the dialog is cancelled).
        /// </summary>
        public string RefToFormId { get; set; }
        public string RefToFormDesc { get; set; }

        public string lastField { get; set; }

        public string QryItem { get; set; }
        public string QryTable { get; set; }
        public string QryId { get; set; }
        public string QryType { get; set; }
        public string QryItemType { get; set; }
        public string QryDesc { get; set; }
        public string QryDesc1 { get; set; }
        public string QryDesc2 { get; set; }
        public string QryDesc3 { get; set; }
        public string QryDesc4 { get; set; }
        public string OrderDesc { get; set; }
        /// <summary>
        /// QryWhere is placed unchanged between the parentheses of "refno in (...)" for so1-family
        /// queries when QryType is "Ref".
        /// </summary>
        public string QryWhere { get; set; }
        /// <summary>
        /// When true, FormClosing treats the close as a cancel and clears the returned values.
        /// </summary>
        public bool UserClosing { get; set; }
        #endregion

        public FrmQry()
        {
            InitializeComponent();
            // The default is true so that every close counts as a cancel until a row is chosen
            // with Enter or a double-click.
            UserClosing = true;
        }

        /// <summary>
        /// Runs in two passes over QryTable: the first sets the window title from the name the
        /// caller passed, and the second rewrites QryTable into a real table name plus the id and
        /// description columns that search and setField use. For example, "txtClient" gives the
        /// title 客戶資料查詢, the table client, QryId clientcode, QryDesc name, QryDesc1 contact and
        /// QryDesc2 phone. InitVirtual runs before this method, which is why it tests both the
        /// caller names and the table names.
        /// </summary>
        private void QryMapping()
        {
            switch (this.QryTable)
            {
                case "items":
                case "txtBarcode":
                case "txtBarcodeAll":
                    this.Text = "品名查詢";
                    break;
                case "txtClient":
                    this.Text = "客戶資料查詢";
                    break;
                case "supplier":
                    this.Text = "供應商查詢";
                    break;
                case "category":
                    this.Text = "分類項目查詢";
                    break;
                case "so1":
                    this.Text = "三聯單查詢";
                    break;
                default:
                    // Table names that do not start with "txt" get a capitalised title, e.g.
                    // "users" becomes "Users查詢"; names starting with "txt" keep the designer
                    // title.
                    if (this.QryTable.Substring(0,3) != "txt")
                    {
                        this.Text = this.QryTable.Substring(0, 1).ToUpper() + this.QryTable.Substring(1) + "查詢";
                    }
                    break;
            }

            // Only these fields are reset here; QryDesc3, QryDesc4, QryType and QryItemType keep
            // whatever the caller or an earlier load left in them.
            this.QryId = "";
            QryDesc = "";
            QryDesc1 = "";
            QryDesc2 = "";
            OrderDesc = "";

            switch (this.QryTable)
            {
                case "txtCategory":
                    this.QryTable = "category";
                    this.QryId = "categoryId";
                    this.QryDesc = "categoryd";    
                    break;
                case "txtSupplier":
                    this.QryTable = "supplier";
                    this.QryId = "suppcode";
                    this.QryDesc = "name";                    
                    break;
                case "txtClient":
                    this.QryTable = "client";
                    this.QryId = "clientcode";
                    this.QryDesc = "name";
                    this.QryDesc1 = "contact";
                    this.QryDesc2 = "phone";
                    break;
                case "txtAgent":
                    this.QryTable = "agent";
                    this.QryId = "agentId";
                    this.QryDesc = "agentd";
                    break;
                case "txtBank":
                    this.QryTable = "bank";
                    this.QryId = "bankId";
                    this.QryDesc = "bankd";
                    this.QryDesc1 = "bankfd";
                    break;
                // The barcode-style cases set QryType to "Name", which sends frmQry_Load down its
                // last branch and makes it search the description column rather than the id.
                case "txt品名":
                case "txtBarcode":
                    this.QryTable = "items";
                    this.QryId = "barcodeId";
                    this.QryDesc = "barcode";
                    this.QryDesc1 = "barcoded";
                    this.QryType = "Name";
                    // isNoStop makes search leave out items marked as stopped from sale;
                    // txtBarcodeAll and txtPOBarcode do not set it.
                    this.QryItemType = "isNoStop";
                    break;
                case "txtBarcodeAll":
                    this.QryTable = "items";
                    this.QryId = "barcodeId";
                    this.QryDesc = "barcode";
                    this.QryDesc1 = "barcoded";
                    this.QryType = "Name";
                    break;
                case "txtPOBarcode":
                    this.QryTable = "items";
                    this.QryId = "barcodeId";
                    this.QryDesc = "barcode";
                    this.QryDesc1 = "barcoded";
                    this.QryType = "Name";
                    break;
                case "txtInterBarcode":
                    this.QryTable = "items";
                    this.QryId = "barcodeId";
                    this.QryDesc = "barcode";
                    this.QryDesc1 = "barcoded";
                    this.QryType = "Name";
                    this.QryItemType = "isNoStop";
                    break;
                // The plain "items" case leaves QryType alone, so the load path depends on what
                // the caller set.
                case "items":
                    this.QryTable = "items";
                    this.QryId = "barcodeId";
                    this.QryDesc = "barcode";
                    this.QryDesc1 = "barcoded";
                    break;
                case "so1":
                    this.QryTable = "so1";
                    this.QryId = "sono";
                    this.QryDesc = "clientname";
                    this.QryDesc1 = "clientcontact";
                    this.QryDesc2 = "clienttel";
                    this.QryDesc3 = "orderdate";
                    this.QryDesc4 = "remark1";
                    break;
                case "supplier":
                    this.QryTable = "supplier";
                    this.QryId = "suppcode";
                    this.QryDesc = "name";
                    break;
                case "clients":
                case "client":
                    this.QryTable = "client";
                    this.QryId = "clientcode";
                    this.QryDesc = "name";
                    this.QryDesc1 = "contact";
                    this.QryDesc2 = "phone";
                    break;
                case "programs":
                    this.QryTable = "programs";
                    this.QryId = "id";
                    this.QryDesc = "programcode";
                    this.OrderDesc = "FunctionCat";
                    break;
                case "users":
                    this.QryTable = "users";
                    this.QryId = "usercode";
                    this.QryDesc = "loginname";                    
                    break;
                // Any name not listed here keeps the cleared QryId and QryDesc, so the check below
                // reports an error and closes the form.
                default:
                    break;
            }
            if (QryTable.Length == 0 || QryId.Length == 0 || QryDesc.Length == 0)
            {
                MessageBox.Show("Data problem in Query Windows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();                
            }
        }

        /// <summary>
        /// Picks one of three start-up searches: with a RefToFormId and a QryType other than "Name"
        /// or "Ref", it looks up that value in the id column; with "Ref", it lists every row
        /// (search then limits them to RefToFormId's client code); otherwise, it searches the
        /// description column using RefToFormId as the keyword. lblDBCol records the column being
        /// searched so that later typing keeps searching it.
        /// </summary>
        private void frmQry_Load(object sender, EventArgs e)
        {
            InitVirtual(ss);
            QryMapping();
            if (RefToFormId != null && (QryType != "Name" && QryType != "Ref"))
            {
                txtInput.Text = RefToFormId;
                lastField = QryId;
                search(RefToFormId, lastField);
                ss.SetActiveCell(1, 1);
                lblDBCol.Text = QryId;
            }
            else if (QryType == "Ref")
            {
                lastField = QryId;
                search("", lastField);
                ss.SetActiveCell(1, 1);
                lblDBCol.Text = QryId;
            }
            else
            {
                txtInput.Text = RefToFormId;
                lastField = QryDesc;
                search(RefToFormId, lastField);
                ss.SetActiveCell(2, 1);
                lblDBCol.Text = QryDesc;
            }
            // Sizes the grid to the form's height minus 69 pixels, leaving room for the input box
            // at the top.
            ss.Height = (this.Height - 69);
            // Cancellation must be enabled here, because the key handler and FormClosing call
            // CancelAsync, which throws InvalidOperationException when WorkerSupportsCancellation
            // is false.
            backgroundWorker1.WorkerSupportsCancellation = true;
            Left -= 150;
        }

        /// <summary>
        /// Puts the grid into virtual, row-selection mode and chooses the column count, column
        /// widths and form width from the unmapped QryTable. The grid width is then the form width
        /// minus 20: for example, items gives a form width of 750 and a grid width of 730.
        /// </summary>
        private void InitVirtual(AxFPSpreadADO.AxfpSpread ss)
        {
            ss.Sheet = 1;
            ss.SheetName = "Virtual Mode";
            ss.MaxCols = 2;
            ss.DAutoSizeCols = FPSpreadADO.DAutoSizeColsConstants.DAutoSizeColsOff;
            ss.VirtualMode = true;
            ss.VirtualRows = 500;
            ss.VirtualOverlap = 0;
            ss.VScrollSpecial = true;
            ss.VScrollSpecialType = FPSpreadADO.VScrollSpecialTypeConstants.VScrollSpecialTypeNone;
            ss.VisibleCols = 4;
            // Column and row -1 address the whole sheet, so the alignment and row height that
            // follow apply to every cell.
            ss.Col = -1;
            ss.Row = -1;
            ss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignBottom;
            ss.set_RowHeight(-1, 15);
            ss.OperationMode = FPSpreadADO.OperationModeConstants.OperationModeRow;
            ss.EditModePermanent = false;
            ss.ScrollBars = FPSpreadADO.ScrollBarsConstants.ScrollBarsVertical;
            ss.EditEnterAction = FPSpreadADO.EditEnterActionConstants.EditEnterActionNone;
            StartPosition = FormStartPosition.CenterParent;
            if (QryTable == "so1") 
            {
                Width = 750;
                ss.MaxCols = 6;
                ss.set_ColWidth(1, 8);
                ss.set_ColWidth(2, 15);
                ss.set_ColWidth(3, 10);
                ss.set_ColWidth(4, 15);
                ss.set_ColWidth(5, 9);
                ss.set_ColWidth(6, 27);
            }
            else if (QryTable == "items" || QryTable == "txtBarcode" || QryTable == "txt品名" || QryTable == "txtBarcodeAll")
            {
                Width = 750;
                ss.MaxCols = 3;
                ss.set_ColWidth(1, 8);
                ss.set_ColWidth(2, 30);
                ss.set_ColWidth(3, 46);
            }
            else if (QryTable == "txtBank")
            {
                Width = 500;
                ss.MaxCols = 3;
                ss.set_ColWidth(1, 5);
                ss.set_ColWidth(2, 12);
                ss.set_ColWidth(3, 36);
            }
            else if (QryTable == "client" || QryTable == "txtClient")
            {
                Width = 700;
                ss.MaxCols = 5;
                ss.set_ColWidth(1, 8);
                ss.set_ColWidth(2, 30);
                ss.set_ColWidth(3, 20);
                ss.set_ColWidth(4, 20);
            }
            else
            {
                Width = 500;
                ss.set_ColWidth(1, 10);
                ss.set_ColWidth(2, 40);
            }
            ss.Width = Width - 20;
            sssHeader();
        }

        /// <summary>
        /// Turns off virtual and row mode before an export; btnExcel_Click is its only caller and
        /// switches back with InitVirtual afterwards.
        /// </summary>
        private void InitNormal(AxFPSpreadADO.AxfpSpread ss)
        {
            ss.SheetName = "Data";
            ss.DAutoSizeCols = FPSpreadADO.DAutoSizeColsConstants.DAutoSizeColsOff;
            ss.VirtualMode = false;
            ss.OperationMode = FPSpreadADO.OperationModeConstants.OperationModeNormal;
            sssHeader();
        }

        /// <summary>
        /// Writes the column captions into row 0, chosen by the mapped QryTable. search calls it
        /// again after each rebind, so these captions replace whatever the binding put there.
        /// </summary>
        private void sssHeader()
        {
            if (QryTable == "so1")
            {
                ss.SetText(1, 0, "No.");
                ss.SetText(2, 0, "客戶名稱");
                ss.SetText(3, 0, "聯絡人");
                ss.SetText(4, 0, "聯絡電話");
                ss.SetText(5, 0, "訂購日期");
                ss.SetText(6, 0, "備註");
            }
            else if (QryTable == "items" || QryTable == "txtBarcode")
            {
                ss.SetText(1, 0, "No.");
                ss.SetText(2, 0, "品名");
                ss.SetText(3, 0, "規格");
                // Column 1 with row -1 selects the whole id column, and the alignment that follows
                // centres it.
                ss.Row = -1; ss.Col = 1;
                ss.TypeHAlign = FPSpreadADO.TypeHAlignConstants.TypeHAlignCenter;
            }
            else if (QryTable == "client" || QryTable == "txtClient")
            {
                ss.SetText(1, 0, "No.");
                ss.SetText(2, 0, "客戶名稱");
                ss.SetText(3, 0, "聯絡人");
                ss.SetText(4, 0, "電話");
                ss.Row = -1; ss.Col = 1;
                ss.TypeHAlign = FPSpreadADO.TypeHAlignConstants.TypeHAlignCenter;
            }
            else if (QryTable == "supplier")
            {
                ss.SetText(1, 0, "No.");
                ss.SetText(2, 0, "Source");
                ss.Row = -1; ss.Col = 1;
                ss.TypeHAlign = FPSpreadADO.TypeHAlignConstants.TypeHAlignCenter;
            }
            else if (QryTable == "agent")
            {
                ss.SetText(1, 0, "No.");
                ss.SetText(2, 0, "Agent");
                ss.Row = -1; ss.Col = 1;
                ss.TypeHAlign = FPSpreadADO.TypeHAlignConstants.TypeHAlignCenter;
            }
            else if (QryTable == "dept")
            {
                ss.SetText(1, 0, "No.");
                ss.SetText(2, 0, "Department");
                ss.Row = -1; ss.Col = 1;
                ss.TypeHAlign = FPSpreadADO.TypeHAlignConstants.TypeHAlignCenter;
            }
            else if (QryTable == "brand")
            {
                ss.SetText(1, 0, "No.");
                ss.SetText(2, 0, "Brand");
                ss.Row = -1; ss.Col = 1;
                ss.TypeHAlign = FPSpreadADO.TypeHAlignConstants.TypeHAlignCenter;
            }
            else if (QryTable == "bank")
            {
                ss.SetText(1, 0, "No.");
                ss.SetText(2, 0, "Code");
                ss.SetText(3, 0, "Bank Name");
                ss.Row = -1; ss.Col = 1;
                ss.TypeHAlign = FPSpreadADO.TypeHAlignConstants.TypeHAlignCenter;
            }
            else if (QryTable == "category")
            {
                ss.SetText(1, 0, "No.");
                ss.SetText(2, 0, "Article");
                ss.Row = -1; ss.Col = 1;
                ss.TypeHAlign = FPSpreadADO.TypeHAlignConstants.TypeHAlignCenter;
            }
            else if (QryTable == "tblcode")
            {
                ss.SetText(1, 0, "No.");
                ss.SetText(2, 0, "Type");
                ss.Row = -1; ss.Col = 1;
                ss.TypeHAlign = FPSpreadADO.TypeHAlignConstants.TypeHAlignCenter;
            }
            
            else
            {
                ss.SetText(1, 0, "No.");
                ss.SetText(2, 0, "Description");
                ss.Row = -1; ss.Col = 1;
                ss.TypeHAlign = FPSpreadADO.TypeHAlignConstants.TypeHAlignCenter;
            }
        }

        /// <summary>
        /// Returns true only when rows were bound to ss. It builds one where clause, runs a count
        /// with it, and stops with an empty grid when the count is zero. Otherwise it runs a select
        /// with the same clause plus an order by, loads the reader into a DataTable, converts that
        /// to an ADO recordset and binds it to the grid. NtxtInput is updated only after a non-zero
        /// count, so it always holds the last keyword that matched.
        /// </summary>
        private bool search(string keyword, string field)
        {
            bool bSucc = false;
            string strRst = "";
            string strRst1 = " where 1=1 ";
            string strOrder = "";
            // A keyword two or more characters longer than the last match loses its final
            // character: with NtxtInput "AB", the keyword "ABCD" is searched as "ABC".
            if (NtxtInput != "" && (keyword.Length - NtxtInput.Length >= 2))
            {
                keyword = keyword.Substring(0, keyword.Length - 1);
            }
            // The worker always passes an empty field, so the column comes from lblDBCol (set by
            // load, click or cell moves), or QryId when that is blank.
            if (field == "")
            {
                field = ((lblDBCol.Text != "") ? lblDBCol.Text : QryId);
            }
            try
            {
                // Doubling single quotes keeps the keyword inside the SQL string literal: O'K
                // becomes O''K. NtxtInput stores this doubled form, and DoWork reverses it before
                // passing it back.
                keyword = keyword.Replace("'", "''");
                string safeRefToFormId = (RefToFormId ?? "").Replace("'", "''");
                string safeQryType = (QryType ?? "").Replace("'", "''");
                // The count and the select share strRst1, so the row count m matches the number of
                // rows the select returns.
                strRst = " select count([" + QryId + "]) iCount from " + QryTable;

                if (QryTable == "so1" || QryTable == "retos1" || QryTable == "vretos1return" || QryTable == "vretos1damage")
                {
                    // Order dates are matched as a prefix, with any slashes in the keyword turned
                    // into dashes before the match.
                    if (field == "orderdate")
                    {
                        strRst1 = strRst1 + " and orderdate like '" + keyword.Replace("/","-") + "%'";
                    }
                    else if (field == "Client")
                    {
                        // The pseudo-field "Client" filters by client name through a subquery on
                        // Client rather than by a column of the order table.
                        strRst1 = strRst1 + " and clientcode in (select clientcode from Client where name like '%" + keyword + "%')";
                    }
                    else if (keyword != "")
                    {
                        strRst1 = strRst1 + " and [" + field + "] like '%" + keyword + "%'";
                    }

                    // In "Ref" mode the list is limited to the client code passed in RefToFormId
                    // and to the refno values given in QryWhere.
                    if (QryType == "Ref")
                    {
                        strRst1 = strRst1 + " and clientcode ='" + safeRefToFormId + "'";

                        if (QryWhere != "")
                        {
                            strRst1 = strRst1 + " and refno in (" + QryWhere + ")";
                        }
                    }
                }
                else if (QryTable == "items") 
                {
                    if (keyword != "")
                    {
                        strRst1 = strRst1 + " and [" + field + "] like '%" + keyword + "%'";
                    }
                    // isStopSale values of 1 are left out, while null counts as still on sale.
                    if (QryItemType == "isNoStop")
                    {
                        strRst1 += " and (isStopSale <> 1 or isStopSale is null)";
                    }
                }
                else if (QryTable == "tblcode")
                {
                    strRst1 = strRst1 + " and ctype =  '" + safeQryType + "'";
                    strRst1 = strRst1 + " and [" + field + "] like '%" + keyword + "%'";
                }
                else if (QryTable == "client")
                {
                    if (keyword == "")
                    {
                        strRst1 += " and [" + field + "] like '%" + keyword + "%' or [" + field + "] is null";
                    }
                    else
                    {
                        strRst1 += " and [" + field + "] like '%" + keyword + "%'";
                    }
                }
                else
                {
                    if (keyword == "")
                    {
                        strRst1 += " and [" + field + "] like '%" + keyword + "%' or [" + field + "] is null";
                    }
                    else
                    {
                        strRst1 = strRst1 + " and [" + field + "] like '%" + keyword + "%'";
                    }
                }

                // m is the number of matching rows; it later sets MaxRows, and a value of zero or
                // less means nothing matched.
                int m = EEF.ExecuteScalar(strRst + strRst1, db.Cnn);

                if (m <= 0)
                {
                    // An empty result clears the grid but keeps NtxtInput, so DoWork can restore
                    // the last keyword that worked.
                    ss.MaxRows = 0;
                    ss.SetActiveCell(lastActiveCol, 1);
                    return bSucc;
                }
                NtxtInput = keyword;

                if (QryTable == "so1")
                {
                    strRst = " select [" + QryId + "],[" + QryDesc + "]";
                    strRst = strRst + ",[" + QryDesc1 + "]";
                    strRst = strRst + ",[" + QryDesc2 + "]";
                    strRst = strRst + ",[" + QryDesc3 + "]";
                    strRst = strRst + ",[" + QryDesc4 + "]";
                    strRst = strRst + "from " + QryTable;
                    strRst = strRst + strRst1;

                    // Searching by id or refno lists the highest ids first, searching by date
                    // lists the newest dates first, and any other column sorts ascending on that
                    // column with the highest id first within ties.
                    if (field == QryId || field == "refno")
                    {
                        strOrder = strOrder + " order by [" + QryId + "] desc ";
                    }
                    else if (field == "orderdate")
                    {
                        strOrder = strOrder + " order by [" + field + "] desc, [" + QryId + "] desc ";
                    }
                    else
                    {
                        strOrder = strOrder + " order by [" + field + "], [" + QryId + "] desc ";
                    }
                }
                else if (QryTable == "items")
                {
                    strRst = " select [" + QryId + "],[" + QryDesc + "] ";
                    strRst = strRst + ", [" + QryDesc1 + "] ";
                    strRst = strRst + " from " + QryTable;
                    strRst = strRst + strRst1;

                    if (field == QryId)
                    {
                        strOrder = strOrder + " order by [" + QryId + "] desc ";
                    }
                    else
                    {
                        strOrder = strOrder + " order by [" + field + "], [" + QryId + "] desc ";
                    }
                }
                else if (QryTable == "client")
                {
                    strRst = " select [" + QryId + "],[" + QryDesc + "] ";
                    strRst = strRst + ", [" + QryDesc1 + "] ";
                    strRst = strRst + ", [" + QryDesc2 + "] ";
                    strRst = strRst + " from " + QryTable;
                    strRst = strRst + strRst1;

                    if (field == QryId)
                    {
                        strOrder = strOrder + " order by [" + QryId + "] desc ";
                    }
                    else if (field == QryDesc1)
                    {
                        // Client searches on contact or phone sort that column in descending
                        // order, then by name.
                        strOrder = strOrder + " order by [" + QryDesc1 + "] desc, [" + QryDesc + "]";
                    }
                    else if (field == QryDesc2)
                    {
                        strOrder = strOrder + " order by [" + QryDesc2 + "] desc, [" + QryDesc + "]";
                    }
                    else
                    {
                        strOrder = strOrder + " order by [" + field + "], [" + QryId + "] desc ";
                    }
                }
                else
                {
                    // The generic tables alias their first two columns No. and Description; the
                    // optional columns are added only when QryDesc1 or QryDesc2 is set.
                    strRst = " select [" + QryId + "] [No.],[" + QryDesc + "] [Description]";
                    if (QryDesc1 != "")
                    {
                        strRst = strRst + ",[" + QryDesc1 + "]";
                    }
                    if (QryDesc2 != "")
                    {
                        strRst = strRst + ",[" + QryDesc2 + "]";
                    }
                    strRst = strRst + "from " + QryTable;
                    strRst = strRst + strRst1;

                    // For purpotype, QryType is also used as a purtype filter, added after the
                    // shared where clause.
                    if (QryTable == "purpotype")
                    {
                        strRst = strRst + " and purtype = '" + safeQryType + "'";
                    }

                    // OrderDesc is set only for programs in QryMapping; every other generic table
                    // sorts by its id.
                    if (OrderDesc != "")
                    {
                        strOrder = strOrder + " order by [" + OrderDesc + "]";
                    }
                    else
                    { 
                        strOrder = strOrder + " order by [" + QryId + "]"; 
                    }
                   
                }

                // The reader from db.rstOpen is copied into a DataTable and converted to an ADO
                // Recordset, because the grid's DataSource takes an msdatasrc.DataSource.
                db.rst = db.rstOpen(strRst + strOrder);
                if (db.rst.HasRows)
                {
                    // The active column is saved before the rebind and set again afterwards;
                    // drawing is off while this happens so the grid does not repaint midway.
                    lastActiveCol = ss.ActiveCol;
                    ss.ReDraw = false;
                    ss.MaxRows = m;

                    DataTable dt = new DataTable();
                    if (db.rst.HasRows)
                        dt.Load(db.rst);

                    ADODB.Recordset rst1 = ADODataTable.ConvertToRecordset(dt);
                    ss.DataSource = (msdatasrc.DataSource)rst1;
                    ss.Refresh();
                    sssHeader();
                    // MaxRows is set to m again after the refresh and header rewrite so that the
                    // row count ends at the counted value.
                    ss.MaxRows = m;
                    ss.SetActiveCell(lastActiveCol, 1);
                    ss.ReDraw = true;
                    bSucc = true;
                }
                // The reader is closed whether or not rows were bound.
                db.rst.Close();
            }
            catch (Exception ex)
            {
                // Errors show a message only while the form has focus, so errors raised during
                // background typing searches pass without a message.
                if (db.rst != null) db.rst.Close();
                if (this.Focused)
                    MessageBox.Show("frmQry-Search:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return bSucc;
        }

        /// <summary>
        /// Clicking a cell chooses the column that typed text is searched in.
        /// </summary>
        private void ss_ClickEvent(object sender, AxFPSpreadADO._DSpreadEvents_ClickEvent e)
        {
            setField(e.col);
        }

        /// <summary>
        /// Turns each key into an edit of txtInput: backspace removes the last character, Enter
        /// picks the active row (or closes when the grid is empty), Escape closes, and any other
        /// key is appended. The new text is then searched by the worker, or queued if the worker is
        /// still busy.
        /// </summary>
        private void ss_KeyPressEvent(object sender, AxFPSpreadADO._DSpreadEvents_KeyPressEvent e)
        {
            char ch = Misc.Big5Char(e.keyAscii);
            string field = (lblDBCol.Text != "") ? lblDBCol.Text : QryId;
            // Changing the search column starts the typed text over, so text typed for one column
            // is not searched in another.
            if (lastField != field)
            {
                txtInput.Text = "";
            }

            if (ch == '\b')
            {
                txtInput.Text = (txtInput.Text != "") ? txtInput.Text.Substring(0, txtInput.Text.Length - 1) : txtInput.Text;
            }
            else if (ch == '\r')
            {
                // Enter on an empty grid closes the form with UserClosing still true, so
                // FormClosing clears the result as a cancel.
                if (ss.MaxRows == 0)
                {
                    Close();
                    return;
                }
                else
                {
                    // The worker is cancelled and the grid unbound before reading column 1 (id)
                    // and column 2 (description, trailing spaces removed) of the active row.
                    backgroundWorker1.CancelAsync();
                    ss.DataSource = null;
                    ss.Col = 1; ss.Row = ss.ActiveRow;
                    RefToFormId = ss.Text != "" ? ss.Text : "";
                    ss.Col = 2;
                    RefToFormDesc = ss.Text != "" ? ss.Text.TrimEnd() : "";

                    if (Cnn.State == 1 && !backgroundWorker1.IsBusy)
                    {
                        Cnn.Close();                        
                    }

                    // Clearing UserClosing tells FormClosing to keep the values just read.
                    UserClosing = false;
                    Close();
                    return;
                }
            }
            else if (e.keyAscii == (int)Keys.Escape)
            {
                Close();
                return;
            }
            else
            {
                // Positive key codes are uppercased, so typing "a" adds "A"; other codes are
                // appended as converted.
                if (e.keyAscii > 0)
                {
                    txtInput.Text = txtInput.Text + ch.ToString().ToUpper();
                }
                else
                {
                    txtInput.Text += ch.ToString();
                }                
            }            
            LastHistoryItem = txtInput.Text;

            // Only one worker runs at a time; text typed while it is busy goes into HistoryItem,
            // and the running worker searches the newest entry.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
            else
            {
                lock (HistoryItem) HistoryItem.Add(LastHistoryItem);
            }
            lastField = field;
        }

        /// <summary>
        /// A double-click picks the active row in the same way as Enter: it reads columns 1 and 2,
        /// clears UserClosing and closes.
        /// </summary>
        private void ss_DblClick(object sender, AxFPSpreadADO._DSpreadEvents_DblClickEvent e)
        {
            ss.Col = 1; ss.Row = ss.ActiveRow;
            RefToFormId = ss.Text != "" ? ss.Text : "";
            ss.Col = 2;
            RefToFormDesc = ss.Text != "" ? ss.Text.TrimEnd() : "";

            if (Cnn.State == 1 && !backgroundWorker1.IsBusy)
            {
                Cnn.Close();
            }
            UserClosing = false;
            Close();
        }

        /// <summary>
        /// Moving to another column with the keyboard changes the search column, the same as a
        /// click; a new column of -1 is ignored.
        /// </summary>
        private void ss_LeaveCell(object sender, AxFPSpreadADO._DSpreadEvents_LeaveCellEvent e)
        {
            if ((e.col != e.newCol) & (e.newCol != -1))
            {
                setField(e.newCol);
            }
        }

        /// <summary>
        /// Marks the chosen column by making its header bold, and sets lblDBCol to the database
        /// column it shows. For example, clicking column 3 of an items list makes search use
        /// barcoded. The switch overrides the first assignment for columns 1 to 6; a higher column
        /// keeps QryDesc.
        /// </summary>
        private void setField(int col)
        {
            for (int i = 1; i <= ss.MaxCols; i++)
            {
                ss.Col = i; ss.Row = 0;
                if (ss.FontBold && col != i)
                {
                    ss.FontBold = false;
                }
            }            
            ss.Col = col; ss.Row = 0;
            ss.FontBold = true;
            lblDBCol.Text = (ss.Col == 1) ? QryId : QryDesc;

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
                case 4:
                    lblDBCol.Text = QryDesc2;
                    break;
                case 5:
                    lblDBCol.Text = QryDesc3;
                    break;
                case 6:
                    lblDBCol.Text = QryDesc4;
                    break;
            }
        }

        /// <summary>
        /// First searches the current txtInput; if nothing matches, it puts the last matching
        /// keyword back in the box and searches it again, so the grid is not left empty. It then
        /// works through HistoryItem, searching only the newest entry in each pass: a queue of "A",
        /// "AB", "ABC" yields one search for "ABC", and all three entries are removed. Cancellation
        /// is checked before each pass.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // search 讀寫畫面 (ss, lblDBCol, txtInput), 須在建立畫面的執行緒執行; keyword 為 null 時查 txtInput 的內容
            Func<string, bool> searchOnUI = keyword => (bool)Invoke(new Func<bool>(() => search(keyword ?? txtInput.Text, "")));
            try
            {
                if (!searchOnUI(null))
                {
                    Action action = delegate()
                    {
                        txtInput.Text = NtxtInput == null ? "" : NtxtInput.Replace("''", "'");
                    };
                    // BeginInvoke queues the text change on the UI thread without waiting for it.
                    txtInput.BeginInvoke(action);

                    // Quotes are undoubled before the retry because search doubles them again.
                    NtxtInput = NtxtInput == null ? "" : NtxtInput.Replace("''", "'");
                    searchOnUI(NtxtInput);
                }

                while (HistoryItem.Count > 0)
                {
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        if (Cnn.State == 1)
                        {
                            Cnn.Close();
                        }
                        return;
                    }
                    // The index is read before the search, so entries added while that search runs
                    // are past it.
                    int lastItem = HistoryItem.Count - 1;

                    if (!searchOnUI(HistoryItem[lastItem]))
                    {
                        Action action = delegate()
                        {
                            // Unlike the first fallback, this one shows NtxtInput with its quotes
                            // still doubled, before the next line undoubles it for the search.
                            txtInput.Text = NtxtInput == null ? "" : NtxtInput;
                        };
                        txtInput.BeginInvoke(action);
                        
                        NtxtInput = NtxtInput == null ? "" : NtxtInput.Replace("''", "'");
                        searchOnUI(NtxtInput);
                    }
                    // Removes only the entries up to the one just searched; text queued by the key
                    // handler during that search stays for the next pass.
                    lock (HistoryItem) HistoryItem.RemoveRange(0, lastItem + 1);
                }
            }
            catch (Exception ex)
            {
                if (Cnn.State == 1)
                {
                    Cnn.Close();
                }
                if (this.Focused)
                    MessageBox.Show("frmQry-backgroundWorker1_DoWork:" + ex.Message);
            }
        }

        /// <summary>
        /// txtInput is read-only and not a tab stop, so focus is sent back to the grid, whose key
        /// handler builds the text.
        /// </summary>
        private void txtInput_Enter(object sender, EventArgs e)
        {
            ss.Focus();
        }

        /// <summary>
        /// Unbinds the grid when focus leaves the form.
        /// </summary>
        private void FrmQry_Leave(object sender, EventArgs e)
        {
            ss.DataSource = null;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }

        /// <summary>
        /// Clears the returned values only for a user close that did not pick a row, so the caller
        /// sees null for a cancel; it also stops the worker and unbinds the grid.
        /// </summary>
        private void FrmQry_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && UserClosing)
            {
                backgroundWorker1.CancelAsync();
                ss.DataSource = null;
                RefToFormId = null;
                RefToFormDesc = null;

                // The connection is closed here only when the worker is idle; the worker closes it
                // itself when it sees the cancel.
                if (Cnn.State == 1 && !backgroundWorker1.IsBusy)
                {
                    Cnn.Close();
                }
            }
        }

        /// <summary>
        /// Switches the grid out of virtual mode and searches again with the current text and
        /// column, then passes ss, sse and the window title to EEBF.Dosss_SaveToExcel. It then
        /// restores virtual mode and runs the same search again, which also restores the captions
        /// and the active cell.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            this.InitNormal(this.ss);
            this.search(this.txtInput.Text, this.lastField);
            EEBF.Dosss_SaveToExcel(ss, sse, this.Text, this.Text);
            this.InitVirtual(this.ss);
            this.search(this.txtInput.Text, this.lastField);
        }
    }
}
