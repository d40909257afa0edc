/*
 * Shows a report of sales orders. The filter boxes across the top become a SQL WHERE fragment.
 * Matching orders from so1, joined to their so2 lines and items, are loaded one row per order into
 * the left grid ss1. The lines of whichever ss1 row is active fill the right grid ss2. A hidden
 * grid, ss3, receives every matching line across all orders so the detail printout has data, and
 * ssp is handed to the print and Excel helpers with the source grid. DoProcess runs the load,
 * briefly adds a SUM row to ss1 to read the grand total into txtAmount, then shows the first
 * order's lines.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;

namespace INVLite
{
    /// <summary>
    /// Report form whose base-class overrides (SetDefaultValue, BeforeProcess, DoProcess,
    /// AfterLoad_ButtonSet, DoPrint, DoExcel) supply the query, print and export behaviour for this
    /// screen.
    /// </summary>
    public class rptTripleForm : fmBaseReport
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlAll;
        private System.Windows.Forms.GroupBox grpPrinting;
        private System.Windows.Forms.Button btnPrintDetail;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Panel pnlSep1;
        private System.Windows.Forms.Panel pnlSep2;
        private System.Windows.Forms.Panel pnlSep3;
        private System.Windows.Forms.Panel pnlSummary;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlSummaryBorder;
        private System.Windows.Forms.TextBox txtArea;
        private System.Windows.Forms.TextBox txtClientType;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.TextBox txtBarcode;
        public System.Windows.Forms.TextBox txtAgent;
        public System.Windows.Forms.TextBox txtClient;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.MaskedTextBox txtDateFrom;
        private System.Windows.Forms.MaskedTextBox txtDateTo;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Order list, one row per order, with nine columns in the order of ssLoad's SELECT list.
        /// </summary>
        private AxFPSpreadADO.AxfpSpread ss1;
        /// <summary>
        /// Lines of the order selected in ss1, refilled by Details on each row change.
        /// </summary>
        private AxFPSpreadADO.AxfpSpread ss2;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Sits inside groupBox1, which is never shown; it holds every line of every matching order
        /// and is the data source for the detail printout.
        /// </summary>
        private AxFPSpreadADO.AxfpSpread ss3;
        private System.Windows.Forms.ListBox listBoxDelete;
        private System.Windows.Forms.TextBox textBox4;
        /// <summary>
        /// Passed to both SetReporting and SetExcelExporting alongside the grid being output.
        /// </summary>
        private AxFPSpreadADO.AxfpSpread ssp;
        public System.Windows.Forms.TextBox txtContact;
        public System.Windows.Forms.TextBox txtTel;

        /// <summary>
        /// Makes Enter act like Tab everywhere on the form, except while ss1 has focus or is
        /// editing a cell, where the grid receives Enter itself.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (ss1.Focused || ss1.CtlEditMode)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                else
                {
                    // SendKeys posts a Tab, and returning true stops the Enter key from being
                    // processed further.
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Filled from Dosss_PreviewKeyDown and passed back into Dosss_EditChange, so the edit
        /// handler can see the text from before the keystroke.
        /// </summary>
        public string LastCellText = "";
        private String SubjectName = "";

        DBInfo db = Program.db;
        EEFunction EEF = new EEFunction();
        EEBaseFunction EEBF = new EEBaseFunction();

        /// <summary>
        /// Placeholder meaning "no filter". getsqlWhere skips any box whose trimmed, upper-cased
        /// text equals its default or is blank, so typing "all" also disables that filter.
        /// </summary>
        private string DFClient = "ALL";
        private string DFContact = "ALL";
        private string DFTel = "ALL";
        private string DFBarcode = "ALL";
        private string DFAgent = "ALL";

        /// <summary>
        /// Stays true until DoProcess first runs, so SetDefaultValue resets the date range only on
        /// the initial load. A later reset after a query with no rows keeps the dates the user
        /// typed.
        /// </summary>
        private bool FirstLoadFlag = true;

        /// <summary>
        /// Both column lists are empty and are only passed into the shared grid key and edit
        /// helpers.
        /// </summary>
        int[] QryCols = new int[] { };

        int[] InputCols = new int[] { };
        string[] SearchCols = new string[] { "No.", "訂購日期", "客戶名稱", "聯絡人" }; //查詢欄位,要對照到txtSearch的Combobox字串

        /// <summary>
        /// Column range passed to Dosss_KeyDownEvent for key navigation in ss1.
        /// </summary>
        int startCol = 1;
        int lastCol = 6;
        bool issetActiveRow = true;

        /// <summary>
        /// txtBarcode and txtClient share the txtDB_ key handlers. Only txtBarcode is also hooked
        /// to txtDB_TextChanged.
        /// </summary>
        public rptTripleForm()
        {
            InitializeComponent();
            txtBarcode.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
            txtBarcode.TextChanged += new System.EventHandler(txtDB_TextChanged);
            txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(txtDB_KeyDown);

            txtClient.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
            txtClient.KeyDown += new System.Windows.Forms.KeyEventHandler(txtDB_KeyDown);
        }

        /// <summary>
        /// Grid setup runs only when FromOtherFlag is false. Otherwise the grids keep whatever
        /// state they were given, and only the caption, search tag and focus are set.
        /// </summary>
        private void rptTripleForm_Load(object sender, EventArgs e)
        {
            // The form's Text (its report title) becomes the subject label, and it is reused later
            // as the print and export title.
            SubjectName = this.Text;
            lblSubject.Text = SubjectName;

            try
            {
                if (FromOtherFlag == false)
                {
                    SetDefaultValue();
                    EEF.sssInit(ss1);
                    // ss1 starts without scrollbars. ssLoad switches both on once a query returns
                    // rows.
                    ss1.ScrollBars = FPSpreadADO.ScrollBarsConstants.ssScrollBarsNone;
                    ss1.ScrollBarExtMode = true;
                    ss1.Col = -1;
                    ss1.Row = -1;
                    ss1.set_RowHeight(-1, 15);//設定所有的列的預設高度 
                    SetHeaderStyle();
                    SetRowStyle(ss1, -1, false);

                    EEF.sssInit(ss2);
                    ss2.ScrollBars = FPSpreadADO.ScrollBarsConstants.ssScrollBarsNone;
                    ss2.ScrollBarExtMode = true;
                    ss2.Col = -1;
                    ss2.Row = -1;
                    ss2.set_RowHeight(-1, 15);//設定所有的列的預設高度 
                    MYSetHeaderStyle(ss2);
                    MYSetRowStyle(ss2, -1, false);
                }

                // Start txtSearch with a false Tag; the value is stored only on the control
                // itself.
                txtSearch.Tag = false;
                txtClient.Focus();
            }
            catch (Exception ex)
            {
                EEF.TryCatch(ex, "");
            }
        }
        public override void SetControls()
        {
        }
        /// <summary>
        /// Resets every filter box to its placeholder, empties both grids and blanks the total. The
        /// date range is set only on first load. For example, if the database date is the 17th of
        /// some month, the range becomes the 1st of that month through the 17th, both formatted
        /// yyyy/MM/dd to fit the masks.
        /// </summary>
        public override void SetDefaultValue()
        { 
            try
            {
                txtClient.Enabled = true;

                EEBF.SetTextBoxDFValue(txtClient, DFClient);
                EEBF.SetTextBoxDFValue(txtContact, DFContact);
                EEBF.SetTextBoxDFValue(txtTel, DFTel);
                EEBF.SetTextBoxDFValue(txtBarcode, DFBarcode);
                EEBF.SetTextBoxDFValue(txtAgent, DFAgent);

                if(FirstLoadFlag == true)
                {
                    // The dates come from the database rather than the local clock, so the range
                    // follows the server's calendar.
                    DateTime Today = EEF.GetDateTimeFromDB();
                    DateTime tFirstDay = new DateTime(Today.Year, Today.Month, 1);
                    txtDateFrom.Text = tFirstDay.ToString("yyyy/MM/dd");
                    txtDateTo.Text = EEF.GetDateTimeFromDB().ToString("yyyy/MM/dd");
                }

                SetControls();
                // Each grid is cleared through ss_Clear with the same argument of 30.
                EEF.ss_Clear(ss1, 30);
                EEF.ss_Clear(ss2, 30);
                // Dashes stand in for the total until GetRowAmount writes a real figure.
                txtAmount.Text = "-----";
            }
            catch (Exception ex)
            {
                EEF.TryCatch(ex, "");
            } 
        }
        /// <summary>
        /// Each filter box is passed through SetTextBoxDFValue with its placeholder before the
        /// query runs. The only case that stops processing is chktxtDate rejecting the from/to
        /// pair.
        /// </summary>
        public override bool BeforeProcess()
        {
            EEBF.SetTextBoxDFValue(txtClient, DFClient);
            EEBF.SetTextBoxDFValue(txtContact, DFContact);
            EEBF.SetTextBoxDFValue(txtTel, DFTel);
            EEBF.SetTextBoxDFValue(txtBarcode, DFBarcode);
            EEBF.SetTextBoxDFValue(txtAgent, DFAgent);

            if (EEBF.chktxtDate(txtDateFrom, txtDateTo) == false)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// When the query found nothing, the whole form is reset through SetDefaultValue. Otherwise
        /// only the client box is normalised, and the hidden client type and area boxes are cleared
        /// when no client name is left.
        /// </summary>
        public override void AfterLoad_ButtonSet()
        {
            //查無資料
            if (ss1.MaxRows == 0)
            {
                SetDefaultValue();
                return;
            }

            EEBF.SetTextBoxDFValue(txtClient, DFClient);
            if (txtClient.Text.TrimEnd() == "")
            {
                txtClientType.Text = "";
                txtArea.Text = "";
            }
        }

        /// <summary>
        /// Order matters here. ssLoad must fill ss1 before styling and totalling, the total row is
        /// added and removed before the first row is activated, and Details(1) runs only when
        /// orders were found, because row 1 would otherwise have no order number to read.
        /// </summary>
        public override void DoProcess()   //按下處理按鍵後
        { 
            // From now on SetDefaultValue leaves the date range alone.
            FirstLoadFlag = false;
            EEF.sssInit(ss1);
            ss1.Col = -1;
            ss1.Row = -1;
            ss1.set_RowHeight(-1, 15);//設定所有的列的預設高度 
            Cursor.Current = Cursors.WaitCursor;
            ss1.SetActiveCell(1, 1);
            // Painting of ss1 is suspended during the load and restyle, and turned back on before
            // the detail load.
            ss1.ReDraw = false;
            EEF.sssInit(ss1);
            // ssLoad returns true only when the query returned at least one order. Only then is
            // the hidden ss3 filled for the detail printout.
            bool rtn = ssLoad(ss1);
            if(rtn == true)
            {
                ssLoadBy_RptDetail(ss3);
                MYSetHeaderStyle_RptDetail(ss3);
                MYSetRowStyle_RptDetail(ss3, -1, false);
            }
            // Column widths and cell types are applied after loading, to the final set of rows;
            // row -1 targets every row.
            SetHeaderStyle();
            SetRowStyle(ss1, -1, false);
            // Writes the sum of column 5 (總計) into txtAmount, using a temporary formula row.
            GetRowAmount(ss1);

            //預設符合條件的第1筆
            EEF.setActiveRow(ss1, 1, -1);

            ss1.BackColor = Color.GhostWhite;
            ss1.ReDraw = true;
            if(rtn == true)
            {
                Details(1);
            }
            Cursor.Current = Cursors.Default;
        }

        public void AfterPrint()
        {
            grpPrinting.Visible = false;
        }
        public override void DoPrint()
        {
            // Toggles the print-choice panel; its two buttons start the actual summary or detail
            // printout.
            grpPrinting.Visible = !grpPrinting.Visible;
            grpPrinting.BringToFront();
        }

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            DoPrint_Summary();
            AfterPrint();
        }
        private void btnPrintDetail_Click(object sender, EventArgs e)
        {
            DoPrint_Detail();
            AfterPrint();
        }
        /// <summary>
        /// Prints the hidden ss3 grid of order lines in portrait. Toggling grpPrinting here hides
        /// the panel that was open when the button was clicked, and AfterPrint then forces it
        /// hidden.
        /// </summary>
        private void DoPrint_Detail()
        {
            grpPrinting.Visible = !grpPrinting.Visible;

            // The first value in each row is an ss3 column number as filled by ssLoadBy_RptDetail.
            // For example, 9 is the computed 外含稅 tax column and 10 is the line remark. It is
            // followed by caption, width and value type.
            string[,] tSetHeader = new string[,] {
                    {"1" , "No."        , "4" ,"Text"}
                    ,{"2" , "客戶名稱"     , "8" ,"Text"}
                    ,{"3" , "訂購日期"    , "10" ,"Text"}
                    ,{"4" , "品名"         , "18" ,"Text"}
                    ,{"5" , "規格"      , "16" ,"Text"}
                    ,{"6" , "數量"      , "5" ,"Number"}
                    ,{"7" , "單價"      , "7" ,"Number"}
                    ,{"8" , "金額"      , "10" ,"Number"}
                    ,{"9" , "外含稅"      , "7" ,"Number"}
                    ,{"10" , "備註"      , "7" ,"Text"}
                    };

            // A single title line that repeats the active client, date range, item and agent
            // filters, so the printout shows the criteria used.
            string[,] tTitle = new string[,] { { "1", "1", "10", "客戶名稱: " + txtClient.Text + "      訂購日期: " + txtDateFrom.Text + " ~ " + txtDateTo.Text + "      品名: " + txtBarcode.Text + "      銷售人員: "+ txtAgent.Text} };


            string[,] tRemark = new String[0, 0];
            string[,] tSign = new string[0, 0];
            int pSignUnit = 2;
            int reportcols = 0;
            int maxRows = 44;

            // Titled with the form text plus "-明細", with ss3 as the source.
            EEF.SetReporting(this.Text + "-明細", this.Text, this.ss3, ssp, tTitle, tRemark, tSetHeader, tSign, pSignUnit, reportcols, maxRows, true, "portrait");
        }
        /// <summary>
        /// Prints ss1, one row per order, in landscape, titled with the form text plus "-總計".
        /// </summary>
        private void DoPrint_Summary()
        {
            grpPrinting.Visible = !grpPrinting.Visible;

            // The first values are ss1 column numbers from ssLoad (5 總計, 6 聯絡電話, 7 銷售金額, 8 稅額), so
            // the rows deliberately list them out of grid order. The "-1" row has no caption and
            // width 1.
            string[,] tSetHeader = new string[,] {
                    {"1" , "No."        , "6" ,"Text"}
                    ,{"-1" , ""        , "1" ,"Text"}
                    ,{"2" , "客戶名稱"     , "23" ,"Text"}
                    ,{"3" , "聯絡人"     , "10" ,"Text"}
                    ,{"6" , "聯絡電話"     , "14" ,"Text"}
                    ,{"4" , "訂購日期"    , "10" ,"Text"}
                    ,{"7" , "銷售額"    , "11" ,"Number"}
                    ,{"8" , "稅額"      , "10" ,"Number"}
                    ,{"5" , "總計"      , "14" ,"Number"}
                    ,{"9" , "備註(行1)"      , "33" ,"Text"}
                    };

            string[,] tTitle = new string[,] { { "1", "1", "10", "客戶名稱: " + txtClient.Text + "      訂購日期: " + txtDateFrom.Text + " ~ " + txtDateTo.Text + "      品名: " + txtBarcode.Text+ "      銷售人員: "+ txtAgent.Text } };


            string[,] tRemark = new String[0, 0];
            string[,] tSign = new string[0, 0];
            int pSignUnit = 2;
            int reportcols = 0;
            int maxRows = 44;

            // Columns 7 and 8 are zero-width in ss1 on screen, yet they are listed here, so the
            // summary printout includes sales and tax amounts that the grid hides.
            EEF.SetReporting(this.Text + "-總計", this.Text, this.ss1, ssp, tTitle, tRemark, tSetHeader, tSign, pSignUnit, reportcols, maxRows, true, "landscape");
        }

        /// <summary>
        /// Exports ss1 to Excel using only six of its columns, with 總計 marked as Decimal. The title
        /// spans two lines: client, then dates, item and agent.
        /// </summary>
        public override void DoExcel()
        {
            string[,] tSetHeader = new string[,] {
                    {"1" , "No."        , "6" ,"Text"}
                    ,{"4" , "訂購日期"    , "11" ,"Text"}
                    ,{"2" , "客戶名稱"     , "35" ,"Text"}
                    ,{"5" , "總計"      , "15" ,"Decimal"}
                    ,{"6" , "聯絡電話"     , "16" ,"Text"}
                    ,{"9" , "備註"      , "15" ,"Text"}
                    };

            string[,] tTitle = new string[,] {
                  { "1", "1", "8", "客戶名稱: " + txtClient.Text }
                , { "1", "2", "8", "訂購日期: " + txtDateFrom.Text + " ~ " + txtDateTo.Text + "      品名: " + txtBarcode.Text +"      銷售人員: "+ txtAgent.Text }
            };

            string[,] tRemark = new String[0, 0];
            string[,] tSumman = new string[,] {
                { "4", txtAmount.Text }

            };
            tSumman = new String[0, 0];
            int pSignUnit = 3;
            int reportcols = 0;

            EEF.SetExcelExporting(this.Text, this.ss1, ssp, tTitle, tRemark, tSetHeader, tSumman, pSignUnit, reportcols, true);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Remembers the cell text as a key arrives, for use by sss_EditChange.
        /// </summary>
        private void sss_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            AxFPSpreadADO.AxfpSpread ss = (AxFPSpreadADO.AxfpSpread)sender;
            LastCellText = EEBF.Dosss_PreviewKeyDown(ss, e);
        }
        /// <summary>
        /// Lets the shared helper handle navigation over startCol..lastCol, and keeps its
        /// FlagItemBack result for the following EditChange.
        /// </summary>
        private void sss_KeyDownEvent(object sender, AxFPSpreadADO._DSpreadEvents_KeyDownEvent e)
        {
            int gridTBStatus = 0;
            AxFPSpreadADO.AxfpSpread ss = (AxFPSpreadADO.AxfpSpread)sender;
            ResultDosssEvent r = EEBF.Dosss_KeyDownEvent(ss, e, QryCols, startCol, lastCol, true, gridTBStatus);
            FlagItemBack = r.isFlagItemBack;
        }
        private void sss_KeyUpEvent(object sender, AxFPSpreadADO._DSpreadEvents_KeyUpEvent e)
        {
            AxFPSpreadADO.AxfpSpread ss = (AxFPSpreadADO.AxfpSpread)sender;
            EEBF.Dosss_KeyUpEvent(ss, e, QryCols, txtInput);
            // The flag only lasts from one key-down to the matching key-up.
            FlagItemBack = false;
        }
        /// <summary>
        /// After the shared leave-cell handling, ss2 is reloaded only when the active row actually
        /// changes. A newRow of -1 means no destination row, so ss2 keeps its current contents.
        /// </summary>
        private void sss_LeaveCell(object sender, AxFPSpreadADO._DSpreadEvents_LeaveCellEvent e)
        {
            AxFPSpreadADO.AxfpSpread ss = (AxFPSpreadADO.AxfpSpread)sender;
            EEBF.Dosss_LeaveCell(ss, e, txtInput, txtSearch, issetActiveRow);
            if (e.row != e.newRow && e.newRow != -1)
            {
                Details(e.newRow);
            }
        }
        /// <summary>
        /// Any edit in ss1 refreshes ss2 for the active row and re-marks that row as active. Row 0
        /// is the header, so it is excluded by the ActiveRow &gt; 0 check.
        /// </summary>
        private void sss_EditChange(object sender, AxFPSpreadADO._DSpreadEvents_EditChangeEvent e)
        {
            int gridTBStatus = 0;
            AxFPSpreadADO.AxfpSpread ss = (AxFPSpreadADO.AxfpSpread)sender;
            EEBF.Dosss_EditChange(ss, e, InputCols, QryCols, SearchCols, txtInput, txtSearch, LastCellText, FlagItemBack, gridTBStatus);

            if (ss.ActiveRow > 0)
            {
                Details(ss.ActiveRow);
                EEF.setActiveRow(ss, ss.ActiveRow , -1);
            }
        }
        
        private void sss_EditModeEvent(object sender, AxFPSpreadADO._DSpreadEvents_EditModeEvent e)
        {
            AxFPSpreadADO.AxfpSpread ss = (AxFPSpreadADO.AxfpSpread)sender;
            EEBF.Dosss_EditModeEvent(ss, e, QryCols);
        }
        private void sss_Enter(object sender, EventArgs e)
        {
            AxFPSpreadADO.AxfpSpread ss = (AxFPSpreadADO.AxfpSpread)sender;
            EEBF.Dosss_Enter(ss, e, issetActiveRow);
        }
        /// <summary>
        /// ss1 has exactly nine columns to match the nine fields ssLoad selects. Columns 7 and 8
        /// (銷售金額 and 稅額) are given width 0, so they hold data that reports can read while staying
        /// invisible on screen.
        /// </summary>
        private void SetHeaderStyle()
        {
            ss1.MaxCols = 9;
            ss1.Width = 425;
            ss1.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;  // 垂直置中
            ss1.set_RowHeight(-1, 20.00);//設定所有的列的預設高度 
            ss1.set_ColWidth(1, 5);
            ss1.set_ColWidth(2, 16);
            ss1.set_ColWidth(3, 8);
            ss1.set_ColWidth(4, 8.5);
            ss1.set_ColWidth(5, 10.2);
            ss1.set_ColWidth(6, 10);
            ss1.set_ColWidth(7, 0);
            ss1.set_ColWidth(8, 0);
            ss1.set_ColWidth(9, 30);
        }
        /// <summary>
        /// Passing row -1 styles every row. All nine ss1 columns are left unlocked. Only columns 5,
        /// 7 and 8, which hold amounts, are numeric; the rest are text, including the order number
        /// and date.
        /// </summary>
        private void SetRowStyle(AxFPSpreadADO.AxfpSpread sss, int row, bool isNewRow = true)
        {
            sss.Row = row;
            EEF.setCellLock(sss, 1, row, false);
            EEF.setCellLock(sss, 2, row, false);
            EEF.setCellLock(sss, 3, row, false);
            EEF.setCellLock(sss, 4, row, false);
            EEF.setCellLock(sss, 5, row, false);
            EEF.setCellLock(sss, 6, row, false);
            EEF.setCellLock(sss, 7, row, false);
            EEF.setCellLock(sss, 8, row, false);
            EEF.setCellLock(sss, 9, row, false);
            EEF.setCellType(sss, 1, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 2, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 3, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 4, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 5, row, "Number", isNewRow, -9999999999m, 0, true);
            EEF.setCellType(sss, 6, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 7, row, "Number", isNewRow, -9999999999m, 0, true);
            EEF.setCellType(sss, 8, row, "Number", isNewRow, -9999999999m, 0, true);
            EEF.setCellType(sss, 9, row, "Text", isNewRow, -99999999999m, 0, false);
        }
        /// <summary>
        /// Appends one "and ..." clause per active filter to the given starting WHERE text. Text
        /// filters match anywhere with LIKE '%...%', and single quotes are doubled. For example, a
        /// client box holding O'Neil adds " and a.clientname like '%O''Neil%' ". A blank box, or
        /// one equal to its "ALL" placeholder, adds nothing.
        /// </summary>
        private string getsqlWhere(string sqlWhere)
        {
            if (txtClient.Text.TrimEnd() != "" && txtClient.Text.TrimEnd().ToUpper() != DFClient)
            {
                sqlWhere += " and a.clientname like '%" + txtClient.Text.TrimEnd().Replace("'", "''") + "%' ";
            }
            if (txtContact.Text.TrimEnd() != "" && txtContact.Text.TrimEnd().ToUpper() != DFContact)
            {
                sqlWhere += " and a.clientcontact like '%" + txtContact.Text.TrimEnd().Replace("'", "''") + "%' ";
            }
            if (txtTel.Text.TrimEnd() != "" && txtTel.Text.TrimEnd().ToUpper() != DFTel)
            {
                sqlWhere += " and a.clienttel like '%" + txtTel.Text.TrimEnd().Replace("'", "''") + "%' ";
            }
            if (txtAgent.Text.TrimEnd() != "" && txtAgent.Text.TrimEnd().ToUpper() != DFAgent)
            {
                sqlWhere += " and a.agentname like '%" + txtAgent.Text.TrimEnd().Replace("'", "''") + "%' ";
            }
            DateTime tempdate = default(DateTime);
            // DateTime.TryParse decides whether a bound is applied at all. A mask left blank does
            // not parse, so that side of the range is left open.
            if (DateTime.TryParse(txtDateFrom.Text, out tempdate) == true)
            {
                // The slashes become dashes so the value compares as text against orderdate stored
                // as yyyy-MM-dd....
                sqlWhere += " and a.orderdate >= '" + txtDateFrom.Text.Replace("/", "-") + "' ";
            }
            if (DateTime.TryParse(txtDateTo.Text, out tempdate) == true)
            {
                // Appending 23:59:59 keeps orders from any time on the end date. Without it, a
                // timestamped order on that day would compare greater than the bare date and be
                // dropped.
                sqlWhere += " and a.orderdate <= '" + txtDateTo.Text.Replace("/", "-") + " 23:59:59' ";
            }

            // The item filter uses the shared helper on alias c, the items table, so it only
            // matches when the SQL joins items as c.
            sqlWhere += EEBF.GetSqlWhereMaster("barcode", txtBarcode, "c", DFBarcode);

            return sqlWhere;
        }
        /// <summary>
        /// Loads one row per matching order into sss and returns true only when rows came back. On
        /// no rows it sets TBStatus to 1 and shows a "no data" message. On an exception it closes
        /// the reader, reports through TryCatch and returns false.
        /// </summary>
        private bool ssLoad(AxFPSpreadADO.AxfpSpread sss)
        {
            bool rtn = false;
            try
            {
                string sql = "";
                string tSqlWhere = getsqlWhere(" where 1=1 ");

                sql = string.Empty;
                // Counts distinct order numbers because the joins to so2 and items repeat each
                // order once per line. This count equals the number of rows the grouped query
                // below returns, and it sizes MaxRows.
                sql += " select  count(distinct a.sono) as iCount ";
                sql += " from so1 a ";
                sql += "  left join so2 b  on a.sono = b.sono ";
                sql += "  left join items c on b.barcodeId = c.barcodeId ";
                sql += tSqlWhere;

                int iCount = EEF.ExecuteScalar(sql, db.Cnn);

                // The aliases become ss1's column order: 1 No., 2 client, 3 contact, 4 date as
                // yyyy/MM/dd, 5 total, 6 phone, 7 net sales, 8 tax, 9 remark. The print and export
                // column numbers depend on this order.
                sql = " select a.[sono] as [No.],";
                sql += " a.clientname as [客戶名稱],";
                sql += " a.clientcontact as [聯絡人], ";
                sql += " replace(substr(orderdate,1,10),'-','/')  as [訂購日期],";
                sql += " a.amount as [總計], ";
                sql += " a.clienttel as [聯絡電話], ";
                sql += " a.netamount as [銷售金額], ";
                sql += " a.taxamt as [稅額], ";
                sql += " a.remark1 as [備註(行1)] ";
                sql += " from so1 a ";
                sql += "  left join so2 b  on a.sono = b.sono ";
                sql += "  left join items c on b.barcodeId = c.barcodeId ";
                sql += tSqlWhere;
                // Grouping by sono collapses the joined line rows back to one row per order. The
                // joins are still needed so the item filter can match against an order's lines.
                sql += " group by a.sono ";

                DateTime tempdate = default(DateTime);
                // When either date bound parses, orders are listed newest date first, with order
                // number as tie-breaker. Otherwise they are listed by order number descending.
                if (DateTime.TryParse(txtDateFrom.Text, out tempdate) == true || DateTime.TryParse(txtDateTo.Text, out tempdate) == true)
                {
                    sql += " order by a.orderdate desc, a.sono desc";
                }
                else
                {
                    sql += " order by a.sono desc ";
                }

                db.rst = db.rstOpen(sql);
                if (db.rst.HasRows == true)
                {
                    sss.MaxRows = iCount;
                    sss.DAutoCellTypes = false;
                    DataTable dt = new DataTable();
                    if (db.rst.HasRows == true)
                    {
                        // Data reaches the grid by loading the reader into a DataTable, converting
                        // that to an ADO Recordset and assigning it as DataSource. The DataSource
                        // is then set back to null.
                        dt.Load(db.rst);
                    }
                    ADODB.Recordset r = Eisk.Helpers.ADODataTable.ConvertToRecordset(dt);

                    sss.DAutoCellTypes = false;
                    sss.DataSource = (msdatasrc.DataSource)r;
                    sss.DataSource = null;

                    rtn = true;
                    sss.ScrollBars = FPSpreadADO.ScrollBarsConstants.ssScrollBarsBoth;
                }
                else
                {
                    TBStatus = 1;
                    MessageBox.Show("查無資料.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                db.rst.Close();
            }
            catch (Exception e)
            {
                if (db.rst != null) db.rst.Close();
                EEF.TryCatch(e, Text + ":ssLoad");
            }
            return rtn;
        }

        //明細
        private void ssLoadDetail(AxFPSpreadADO.AxfpSpread sss, decimal no)
        {
            string sql;
            SQLiteDataReader dr = null;
            try
            {
                sql = "";
                sql = " select count(*) as iCount ";
                sql += " from so1 a, so2 b ";
                sql += " where a.sono=b.sono";
                // The order number is parsed as a decimal in Details, so it is inserted unquoted
                // as a number.
                sql += "   and a.sono=" + no  ;
                int iCount = EEF.ExecuteScalar(sql, db.Cnn);
                
                sql = "";
                sql+= " select c.barcode, c.barcoded, c.unit as unitd, b.lcdisc, b.qty, b.price, b.amount, b.remark ";
                sql+= " from so1 a, so2 b ";
                sql+= " left join items c on b.barcodeId = c.barcodeId ";
                sql+= " where a.sono=b.sono ";
                sql+= "   and a.sono=" + no;
                sql+= " order by b.seq";
                dr = EEF.ExecuteReader(sql);
                if (dr.HasRows == true)
                {
                    sss.MaxRows = iCount;
                    int r = 1;
                    while (dr.Read())
                    {
                        sss.SetText(1, r, dr["qty"].ToString());
                        sss.SetText(2, r, dr["unitd"].ToString());
                        // Column 2 shows the line's discount text when it has one, and otherwise
                        // the item's unit, so the first write to column 2 above is always
                        // replaced.
                        if (dr["lcdisc"].ToString() != "")
                        {
                            sss.SetText(2, r, dr["lcdisc"].ToString().TrimEnd()); //unitd變更為折扣
                        }
                        else
                        {
                            sss.SetText(2, r, dr["unitd"].ToString().TrimEnd());
                        }
                        sss.SetText(3, r, dr["barcode"].ToString());
                        sss.SetText(4, r, dr["barcoded"].ToString());
                        sss.SetText(5, r, dr["price"].ToString());
                        sss.SetText(6, r, dr["amount"].ToString());
                        sss.SetText(7, r, dr["remark"].ToString());
                        String b = dr["barcode"].ToString().TrimEnd();
                        // Lines whose item code is exactly C1 or D1 get a pink background. Col -1
                        // applies the colour to the whole row.
                        if (b == "C1" || b == "D1")
                        {
                            sss.Row = r;
                            sss.Col = -1;
                            sss.BackColor = Color.Pink;
                        }
                        r++;

                    }
                }
                dr.Close();
                EEF.CD1New(sss, 2, 3, 5, 6, 8, 8, true);
                sss.ScrollBars = FPSpreadADO.ScrollBarsConstants.ssScrollBarsBoth;
            }
            catch (Exception ex)
            {
                // Unlike the other loaders, errors here are shown directly in a message box rather
                // than passed to TryCatch.
                if (dr != null) dr.Close();
                MessageBox.Show("ssLoadDetail:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 顯示報表明細
        private void ssLoadBy_RptDetail(AxFPSpreadADO.AxfpSpread sss)
        {
            string sql;
            SQLiteDataReader dr = null;
            string tSqlWhere = getsqlWhere(" where 1=1 and a.sono=b.sono");
            try
            {
                sql = "";
                sql = " select count(*) as iCount ";
                sql += " from so1 a ";
                sql += " left join so2 b on a.sono = b.sono ";
                sql += " left join items c on b.barcodeid = c.barcodeid ";
                sql += tSqlWhere;
                // count(*) over the same joins and filters gives one row per order line, matching
                // the rows the SELECT below returns.
                int iCount = EEF.ExecuteScalar(sql, db.Cnn);

                sql = "";
                sql += " select a.sono, a.clientname, a.clientcontact, replace(substr(orderdate,1,10),'-','/')  as orderdate, ";
                sql += " c.barcode, c.barcoded, c.unit as unitd, b.lcdisc, b.qty, b.price, b.amount, ";
                // Tax is computed per line only for orders whose taxtype is 'Extra'. For example,
                // an amount of 1000 at a taxrate of 5 gives 1000 * 5 / 100.0 = 50, while any other
                // tax type gives 0.
                sql += " case when a.taxtype = 'Extra' then b.amount * a.taxrate / 100.0 else 0 end as taxamt, b.remark ";
                sql += " from so1 a ";
                sql += " left join so2 b on a.sono = b.sono ";
                sql += " left join items c on b.barcodeId = c.barcodeId ";
                sql += tSqlWhere;
                // Sorting by order, then by line seq, keeps each order's lines together in the
                // detail printout.
                sql += " order by a.sono, b.seq";

                dr = EEF.ExecuteReader(sql);
                if (dr.HasRows == true)
                {
                    sss.MaxRows = iCount;
                    int r = 1;
                    while (dr.Read())
                    {
                        // 訂單號碼
                        sss.SetText(1, r, dr["sono"].ToString());

                        // 客戶名稱
                        sss.SetText(2, r, dr["clientname"].ToString());

                        // 訂購日期
                        sss.SetText(3, r, dr["orderdate"].ToString());

                        // 品名
                        sss.SetText(4, r, dr["barcode"].ToString());

                        // 規格
                        sss.SetText(5, r, dr["barcoded"].ToString());

                        // 數量
                        sss.SetText(6, r, dr["qty"].ToString());

                        // 單價
                        sss.SetText(7, r, dr["price"].ToString());

                        // 金額
                        sss.SetText(8, r, dr["amount"].ToString());

                        // 稅額
                        sss.SetText(9, r, dr["taxamt"].ToString());

                        // 備註
                        sss.SetText(10, r, dr["remark"].ToString());

                        r++;
                    }
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                if (dr != null) dr.Close();
                EEF.TryCatch(ex, Text + ":ssLoad");
            }
        }

        /// <summary>
        /// Reads the order number from column 1 of the given ss1 row and reloads ss2 with that
        /// order's lines, then reapplies ss2's header and row styles. A blank or non-numeric cell,
        /// such as a row past the data, just empties ss2.
        /// </summary>
        private void Details(int newRow)
        {
            String tno = EEF.ss_GetValue(ss1, 1, newRow);
            try
            {
                decimal no = 0;
                if(decimal.TryParse(tno, out no))
                {
                    // Painting of ss2 is suspended while it is cleared, refilled and restyled,
                    // then restored before CD1New runs.
                    ss2.ReDraw = false;
                    EEF.ss_Clear(ss2, 30);
                    ssLoadDetail(ss2, no);
                    ss2.ScrollBars = FPSpreadADO.ScrollBarsConstants.ssScrollBarsBoth;
                    ss2.ScrollBarExtMode = true;
                    MYSetHeaderStyle(ss2);
                    MYSetRowStyle(ss2, -1, false);
                    ss2.ReDraw = true;
                    EEF.CD1New(ss2, 2, 3, 5, 6, 8, 8, true);
                }
                else
                {
                    ss2.DeleteRows(1, ss2.MaxRows);
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// ss2 has eight columns with captions in header row 0. Columns 2 (unit or discount) and 8
        /// (Amount) are zero-width, so they hold values without being shown.
        /// </summary>
        private void MYSetHeaderStyle(AxFPSpreadADO.AxfpSpread sss)
        {
            sss.MaxCols = 8;
            sss.Width = 410;
            sss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;  // 垂直置中
            sss.set_RowHeight(-1, 20.00);//設定所有的列的預設高度 
            sss.set_ColWidth(1, 5);
            sss.SetText(1, 0, "數量");
            sss.set_ColWidth(2, 0);
            sss.SetText(2, 0, "單位");
            sss.set_ColWidth(3, 16);
            sss.SetText(3, 0, "品名");
            sss.set_ColWidth(4, 20);
            sss.SetText(4, 0, "規格");
            sss.set_ColWidth(5, 8);
            sss.SetText(5, 0, "單價");
            sss.set_ColWidth(6, 10);
            sss.SetText(6, 0, "金額");
            sss.set_ColWidth(7, 17);
            sss.SetText(7, 0, "備註");
            sss.set_ColWidth(8, 0);
            sss.SetText(8, 0, "Amount");
        }
        /// <summary>
        /// Makes every ss2 cell locked, so the line grid is read-only. The numeric columns 1, 5, 6
        /// and 8 get a minimum of 0, and column 2 is centred in both directions.
        /// </summary>
        private void MYSetRowStyle(AxFPSpreadADO.AxfpSpread sss, int row, bool isNewRow = true)
        {
            sss.Row = row;
            EEF.setCellLock(sss, 1, row, true);
            EEF.setCellLock(sss, 2, row, true);
            EEF.setCellLock(sss, 3, row, true);
            EEF.setCellLock(sss, 4, row, true);
            EEF.setCellLock(sss, 5, row, true);
            EEF.setCellLock(sss, 6, row, true);
            EEF.setCellLock(sss, 7, row, true);
            EEF.setCellLock(sss, 8, row, true);
            EEF.setCellType(sss, 1, row, "Number", isNewRow, 0m, 0, true);
            EEF.setCellType(sss, 2, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 3, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 4, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 5, row, "Number", isNewRow, 0m, 0, true);
            EEF.setCellType(sss, 6, row, "Number", isNewRow, 0m, 0, true);
            EEF.setCellType(sss, 7, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 8, row, "Number", isNewRow, 0m, 0, true);

            sss.Col = 2;
            sss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;
            sss.TypeHAlign = FPSpreadADO.TypeHAlignConstants.TypeHAlignCenter;
        }

        /// <summary>
        /// Gives ss3 ten captioned columns in the same order that ssLoadBy_RptDetail writes them
        /// and that DoPrint_Detail's header table references.
        /// </summary>
        private void MYSetHeaderStyle_RptDetail(AxFPSpreadADO.AxfpSpread sss)
        {
            sss.MaxCols = 10;
            sss.Width = 710;
            sss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;  // 垂直置中
            sss.set_RowHeight(-1, 20.00);//設定所有的列的預設高度 
            sss.set_ColWidth(1, 6);
            sss.SetText(1, 0, "No.");
            sss.set_ColWidth(2, 6);
            sss.SetText(2, 0, "客戶名稱");
            sss.set_ColWidth(3, 6);
            sss.SetText(3, 0, "訂購日期");
            sss.set_ColWidth(4, 16);
            sss.SetText(4, 0, "品名");
            sss.set_ColWidth(5, 16);
            sss.SetText(5, 0, "規格");
            sss.set_ColWidth(6, 6);
            sss.SetText(6, 0, "數量");
            sss.set_ColWidth(7, 8);
            sss.SetText(7, 0, "單價");
            sss.set_ColWidth(8, 12);
            sss.SetText(8, 0, "金額");
            sss.set_ColWidth(9, 8);
            sss.SetText(9, 0, "外含稅");
            sss.set_ColWidth(10, 6);
            sss.SetText(10, 0, "備註");
        }

        /// <summary>
        /// Locks all ten ss3 columns. Quantity, price, amount and tax (columns 6 to 9) are numeric;
        /// everything else is text. Column 4 is centred.
        /// </summary>
        private void MYSetRowStyle_RptDetail(AxFPSpreadADO.AxfpSpread sss, int row, bool isNewRow = true)
        {
            sss.Row = row;
            EEF.setCellLock(sss, 1, row, true);
            EEF.setCellLock(sss, 2, row, true);
            EEF.setCellLock(sss, 3, row, true);
            EEF.setCellLock(sss, 4, row, true);
            EEF.setCellLock(sss, 5, row, true);
            EEF.setCellLock(sss, 6, row, true);
            EEF.setCellLock(sss, 7, row, true);
            EEF.setCellLock(sss, 8, row, true);
            EEF.setCellLock(sss, 9, row, true);
            EEF.setCellLock(sss, 10, row, true);
            EEF.setCellType(sss, 1, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 2, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 3, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 4, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 5, row, "Text", isNewRow, -99999999999m, 0, false);
            EEF.setCellType(sss, 6, row, "Number", isNewRow, -9999999999m, 0, true);
            EEF.setCellType(sss, 7, row, "Number", isNewRow, -9999999999m, 0, true);
            EEF.setCellType(sss, 8, row, "Number", isNewRow, -9999999999m, 0, true);
            EEF.setCellType(sss, 9, row, "Number", isNewRow, -9999999999m, 0, true);
            EEF.setCellType(sss, 10, row, "Text", isNewRow, -99999999999m, 0, false);

            sss.Col = 4;
            sss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;
            sss.TypeHAlign = FPSpreadADO.TypeHAlignConstants.TypeHAlignCenter;
        }
        /// <summary>
        /// Gets the order total by appending a formula row, reading its computed column 5, then
        /// removing it. For example, with three orders of 100, 250 and 1000, the new row 4 gets
        /// SUM(E1:E3) = 1350, txtAmount shows "$1,350", and row 4 is deleted so ss1 is back to
        /// three rows.
        /// </summary>
        private void GetRowAmount(AxFPSpreadADO.AxfpSpread sss)
        {
            DoGridNewRow(sss);
            Int32 col = 5;
            decimal tAmount = 0;
            string tStr = "";
            tStr = EEF.GetText(sss, col, sss.MaxRows);
            // Text that does not parse as a number leaves the total at 0.
            tAmount = decimal.TryParse(tStr, out tAmount) ? tAmount : 0;
            tStr = EEF.GetText(sss, 5, sss.MaxRows);
            tAmount = decimal.TryParse(tStr, out tAmount) ? tAmount : 0;

            // "$#,##0" rounds to a whole number and adds thousands separators.
            txtAmount.Text = tAmount.ToString("$#,##0");
            // The formula row must not stay in ss1, because navigation and the summary print and
            // Excel export all read every ss1 row.
            sss.DeleteRows(sss.MaxRows, 1);
            sss.MaxRows = sss.MaxRows - 1;
        }
        private void DoGridNewRow(AxFPSpreadADO.AxfpSpread sss)
        {
            EEF.DoGridNewRow(sss, 2, DoGridNewRowType.Append, "report");
            SetRowStyle(sss, sss.MaxRows);
            SetRowFormula(sss);
            EEF.setActiveRow(sss, sss.MaxRows, 1);
        }
        /// <summary>
        /// Puts a SUM over column E (the fifth column, 總計) of all rows above the last one into the
        /// last row. It does nothing when the grid has no rows.
        /// </summary>
        private void SetRowFormula(AxFPSpreadADO.AxfpSpread sss)
        {
            if (sss.MaxRows == 0)
            {
                return;
            }
            EEF.SetFormula(sss, 5, sss.MaxRows, "SUM(E1:E" + (sss.MaxRows - 1) + ")");
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Both panels draw their own borders on paint: dashed light grey for the filter strip,
        /// solid orange for the total strip.
        /// </summary>
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            EEF.fPanelSetBorder(sender, e, ButtonBorderStyle.Dashed, Color.LightGray);
        }
        private void pnlSummaryBorder_Paint(object sender, PaintEventArgs e)
        {
            EEF.fPanelSetBorder(sender, e, ButtonBorderStyle.Solid, Color.Orange);
        }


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
    

        /// <summary>
        /// Lays out the form. The filter boxes sit in pnlTop, with ss1 on the left and ss2 on the
        /// right of splitContainer1, and the total box in pnlSummary. ss3, ssp, listBoxDelete and
        /// textBox4 sit in groupBox1, which is hidden. The date boxes use a 0000/00/00 mask, and
        /// the text filters start as "ALL".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptTripleForm));
            this.pnlAll = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ss3 = new AxFPSpreadADO.AxfpSpread();
            this.listBoxDelete = new System.Windows.Forms.ListBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.ssp = new AxFPSpreadADO.AxfpSpread();
            this.ss1 = new AxFPSpreadADO.AxfpSpread();
            this.ss2 = new AxFPSpreadADO.AxfpSpread();
            this.pnlSep3 = new System.Windows.Forms.Panel();
            this.pnlSummary = new System.Windows.Forms.Panel();
            this.pnlSummaryBorder = new System.Windows.Forms.Panel();
            this.txtAmount = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            this.pnlSep2 = new System.Windows.Forms.Panel();
            this.pnlSep1 = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.txtDateTo = new System.Windows.Forms.MaskedTextBox();
            this.txtDateFrom = new System.Windows.Forms.MaskedTextBox();
            this.txtArea = new System.Windows.Forms.TextBox();
            this.txtClientType = new System.Windows.Forms.TextBox();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label deliveryTypeLabel = new System.Windows.Forms.Label();
            this.txtAgent = new System.Windows.Forms.TextBox();
            this.txtClient = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label customerIDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label joinManLabel = new System.Windows.Forms.Label();
            this.grpPrinting = new System.Windows.Forms.GroupBox();
            this.btnPrintDetail = new System.Windows.Forms.Button();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.txtContact = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).BeginInit();
            this.pnlAll.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ss3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ss1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ss2)).BeginInit();
            this.pnlSummary.SuspendLayout();
            this.pnlSummaryBorder.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.grpPrinting.SuspendLayout();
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
            this.pnlAll.Size = new System.Drawing.Size(1016, 532);
            this.pnlAll.TabIndex = 5;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.splitContainer1);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 68);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1016, 418);
            this.pnlContent.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.LightGray;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.ss1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ss2);
            this.splitContainer1.Size = new System.Drawing.Size(1016, 418);
            this.splitContainer1.SplitterDistance = 458;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ss3);
            this.groupBox1.Controls.Add(this.listBoxDelete);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.ssp);
            this.groupBox1.Location = new System.Drawing.Point(23, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(403, 241);
            this.groupBox1.TabIndex = 288;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Info";
            this.groupBox1.Visible = false;
            // 
            // ss3
            // 
            this.ss3.DataSource = null;
            this.ss3.Location = new System.Drawing.Point(165, 109);
            this.ss3.Name = "ss3";
            this.ss3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ss3.OcxState")));
            this.ss3.Size = new System.Drawing.Size(213, 126);
            this.ss3.TabIndex = 1;
            // 
            // listBoxDelete
            // 
            this.listBoxDelete.FormattingEnabled = true;
            this.listBoxDelete.Location = new System.Drawing.Point(6, 45);
            this.listBoxDelete.Name = "listBoxDelete";
            this.listBoxDelete.Size = new System.Drawing.Size(120, 82);
            this.listBoxDelete.TabIndex = 286;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(6, 19);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(60, 20);
            this.textBox4.TabIndex = 285;
            this.textBox4.TabStop = false;
            // 
            // ssp
            // 
            this.ssp.DataSource = null;
            this.ssp.Location = new System.Drawing.Point(164, 25);
            this.ssp.Name = "ssp";
            this.ssp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ssp.OcxState")));
            this.ssp.Size = new System.Drawing.Size(189, 78);
            this.ssp.TabIndex = 6;
            // 
            // ss1
            // 
            this.ss1.DataSource = null;
            this.ss1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ss1.Location = new System.Drawing.Point(0, 0);
            this.ss1.Name = "ss1";
            this.ss1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ss1.OcxState")));
            this.ss1.Size = new System.Drawing.Size(458, 418);
            this.ss1.TabIndex = 1;
            this.ss1.EditModeEvent += new AxFPSpreadADO._DSpreadEvents_EditModeEventHandler(this.sss_EditModeEvent);
            this.ss1.LeaveCell += new AxFPSpreadADO._DSpreadEvents_LeaveCellEventHandler(this.sss_LeaveCell);
            this.ss1.EditChange += new AxFPSpreadADO._DSpreadEvents_EditChangeEventHandler(this.sss_EditChange);
            this.ss1.KeyDownEvent += new AxFPSpreadADO._DSpreadEvents_KeyDownEventHandler(this.sss_KeyDownEvent);
            this.ss1.KeyUpEvent += new AxFPSpreadADO._DSpreadEvents_KeyUpEventHandler(this.sss_KeyUpEvent);
            this.ss1.Enter += new System.EventHandler(this.sss_Enter);
            this.ss1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.sss_PreviewKeyDown);
            // 
            // ss2
            // 
            this.ss2.DataSource = null;
            this.ss2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ss2.Location = new System.Drawing.Point(0, 0);
            this.ss2.Name = "ss2";
            this.ss2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ss2.OcxState")));
            this.ss2.Size = new System.Drawing.Size(555, 418);
            this.ss2.TabIndex = 1;
            // 
            // pnlSep3
            // 
            this.pnlSep3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSep3.Location = new System.Drawing.Point(0, 486);
            this.pnlSep3.Name = "pnlSep3";
            this.pnlSep3.Size = new System.Drawing.Size(1016, 2);
            this.pnlSep3.TabIndex = 5;
            // 
            // pnlSummary
            // 
            this.pnlSummary.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlSummary.Controls.Add(this.pnlSummaryBorder);
            this.pnlSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSummary.Location = new System.Drawing.Point(0, 488);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(1016, 42);
            this.pnlSummary.TabIndex = 4;
            // 
            // pnlSummaryBorder
            // 
            this.pnlSummaryBorder.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlSummaryBorder.Controls.Add(this.txtAmount);
            this.pnlSummaryBorder.Controls.Add(label15);
            this.pnlSummaryBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSummaryBorder.Location = new System.Drawing.Point(0, 0);
            this.pnlSummaryBorder.Name = "pnlSummaryBorder";
            this.pnlSummaryBorder.Size = new System.Drawing.Size(1016, 42);
            this.pnlSummaryBorder.TabIndex = 3;
            this.pnlSummaryBorder.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSummaryBorder_Paint);
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.GhostWhite;
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtAmount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtAmount.Location = new System.Drawing.Point(292, 13);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(110, 15);
            this.txtAmount.TabIndex = 307;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label15.Location = new System.Drawing.Point(243, 13);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(46, 15);
            label15.TabIndex = 148;
            label15.Text = "總     計";
            // 
            // pnlSep2
            // 
            this.pnlSep2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSep2.Location = new System.Drawing.Point(0, 530);
            this.pnlSep2.Name = "pnlSep2";
            this.pnlSep2.Size = new System.Drawing.Size(1016, 2);
            this.pnlSep2.TabIndex = 3;
            // 
            // pnlSep1
            // 
            this.pnlSep1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSep1.Location = new System.Drawing.Point(0, 68);
            this.pnlSep1.Name = "pnlSep1";
            this.pnlSep1.Size = new System.Drawing.Size(1016, 0);
            this.pnlSep1.TabIndex = 1;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlTop.Controls.Add(this.txtTel);
            this.pnlTop.Controls.Add(label3);
            this.pnlTop.Controls.Add(this.txtContact);
            this.pnlTop.Controls.Add(label2);
            this.pnlTop.Controls.Add(this.txtDateTo);
            this.pnlTop.Controls.Add(this.txtDateFrom);
            this.pnlTop.Controls.Add(this.txtArea);
            this.pnlTop.Controls.Add(this.txtClientType);
            this.pnlTop.Controls.Add(this.txtInput);
            this.pnlTop.Controls.Add(this.txtSearch);
            this.pnlTop.Controls.Add(label4);
            this.pnlTop.Controls.Add(this.txtBarcode);
            this.pnlTop.Controls.Add(label1);
            this.pnlTop.Controls.Add(label7);
            this.pnlTop.Controls.Add(deliveryTypeLabel);
            this.pnlTop.Controls.Add(this.txtAgent);
            this.pnlTop.Controls.Add(this.txtClient);
            this.pnlTop.Controls.Add(customerIDLabel);
            this.pnlTop.Controls.Add(joinManLabel);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1016, 68);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            // 
            // txtDateTo
            // 
            this.txtDateTo.BackColor = System.Drawing.Color.GhostWhite;
            this.txtDateTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDateTo.Location = new System.Drawing.Point(452, 12);
            this.txtDateTo.Mask = "0000/00/00";
            this.txtDateTo.Name = "txtDateTo";
            this.txtDateTo.Size = new System.Drawing.Size(78, 20);
            this.txtDateTo.TabIndex = 3;
            this.txtDateTo.ValidatingType = typeof(System.DateTime);
            // 
            // txtDateFrom
            // 
            this.txtDateFrom.BackColor = System.Drawing.Color.GhostWhite;
            this.txtDateFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDateFrom.Location = new System.Drawing.Point(352, 12);
            this.txtDateFrom.Mask = "0000/00/00";
            this.txtDateFrom.Name = "txtDateFrom";
            this.txtDateFrom.Size = new System.Drawing.Size(78, 20);
            this.txtDateFrom.TabIndex = 2;
            this.txtDateFrom.ValidatingType = typeof(System.DateTime);
            // 
            // txtArea
            // 
            this.txtArea.Location = new System.Drawing.Point(19, 21);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new System.Drawing.Size(8, 20);
            this.txtArea.TabIndex = 216;
            this.txtArea.TabStop = false;
            this.txtArea.Visible = false;
            // 
            // txtClientType
            // 
            this.txtClientType.Location = new System.Drawing.Point(11, 21);
            this.txtClientType.Name = "txtClientType";
            this.txtClientType.Size = new System.Drawing.Size(8, 20);
            this.txtClientType.TabIndex = 215;
            this.txtClientType.TabStop = false;
            this.txtClientType.Visible = false;
            // 
            // txtInput
            // 
            this.txtInput.BackColor = System.Drawing.Color.LightGray;
            this.txtInput.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInput.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInput.ForeColor = System.Drawing.Color.Navy;
            this.txtInput.Location = new System.Drawing.Point(973, 11);
            this.txtInput.MaxLength = 15;
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(21, 22);
            this.txtInput.TabIndex = 214;
            this.txtInput.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.LightGray;
            this.txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearch.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.ForeColor = System.Drawing.Color.Navy;
            this.txtSearch.Location = new System.Drawing.Point(973, 34);
            this.txtSearch.MaxLength = 15;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(21, 22);
            this.txtSearch.TabIndex = 213;
            this.txtSearch.Visible = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(561, 16);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(31, 13);
            label4.TabIndex = 212;
            label4.Text = "品名";
            // 
            // txtBarcode
            // 
            this.txtBarcode.BackColor = System.Drawing.Color.GhostWhite;
            this.txtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcode.Location = new System.Drawing.Point(596, 12);
            this.txtBarcode.MaxLength = 20;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(180, 20);
            this.txtBarcode.TabIndex = 4;
            this.txtBarcode.Text = "ALL";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(434, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(14, 13);
            label1.TabIndex = 211;
            label1.Text = "~";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(292, 15);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(55, 13);
            label7.TabIndex = 210;
            label7.Text = "訂購日期";
            // 
            // deliveryTypeLabel
            // 
            deliveryTypeLabel.AutoSize = true;
            deliveryTypeLabel.Location = new System.Drawing.Point(537, 41);
            deliveryTypeLabel.Name = "deliveryTypeLabel";
            deliveryTypeLabel.Size = new System.Drawing.Size(55, 13);
            deliveryTypeLabel.TabIndex = 209;
            deliveryTypeLabel.Text = "銷售人員";
            // 
            // txtAgent
            // 
            this.txtAgent.BackColor = System.Drawing.Color.GhostWhite;
            this.txtAgent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgent.Location = new System.Drawing.Point(596, 38);
            this.txtAgent.MaxLength = 20;
            this.txtAgent.Name = "txtAgent";
            this.txtAgent.Size = new System.Drawing.Size(181, 20);
            this.txtAgent.TabIndex = 7;
            this.txtAgent.Text = "ALL";
            // 
            // txtClient
            // 
            this.txtClient.BackColor = System.Drawing.Color.GhostWhite;
            this.txtClient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClient.Location = new System.Drawing.Point(85, 12);
            this.txtClient.MaxLength = 50;
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new System.Drawing.Size(192, 20);
            this.txtClient.TabIndex = 1;
            this.txtClient.Text = "ALL";
            // 
            // customerIDLabel
            // 
            customerIDLabel.AutoSize = true;
            customerIDLabel.Location = new System.Drawing.Point(26, 14);
            customerIDLabel.Name = "customerIDLabel";
            customerIDLabel.Size = new System.Drawing.Size(55, 13);
            customerIDLabel.TabIndex = 207;
            customerIDLabel.Text = "客戶名稱";
            // 
            // joinManLabel
            // 
            joinManLabel.AutoSize = true;
            joinManLabel.Location = new System.Drawing.Point(595, 50);
            joinManLabel.Name = "joinManLabel";
            joinManLabel.Size = new System.Drawing.Size(0, 13);
            joinManLabel.TabIndex = 208;
            // 
            // grpPrinting
            // 
            this.grpPrinting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpPrinting.BackColor = System.Drawing.Color.GhostWhite;
            this.grpPrinting.Controls.Add(this.btnPrintDetail);
            this.grpPrinting.Controls.Add(this.btnPrintSummary);
            this.grpPrinting.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpPrinting.Location = new System.Drawing.Point(109, 497);
            this.grpPrinting.Name = "grpPrinting";
            this.grpPrinting.Size = new System.Drawing.Size(183, 72);
            this.grpPrinting.TabIndex = 5;
            this.grpPrinting.TabStop = false;
            this.grpPrinting.Text = "列印方式";
            this.grpPrinting.Visible = false;
            // 
            // btnPrintDetail
            // 
            this.btnPrintDetail.BackColor = System.Drawing.Color.LightGray;
            this.btnPrintDetail.Location = new System.Drawing.Point(100, 24);
            this.btnPrintDetail.Name = "btnPrintDetail";
            this.btnPrintDetail.Size = new System.Drawing.Size(71, 30);
            this.btnPrintDetail.TabIndex = 1;
            this.btnPrintDetail.Text = "明細";
            this.btnPrintDetail.UseVisualStyleBackColor = true;
            this.btnPrintDetail.Click += new System.EventHandler(this.btnPrintDetail_Click);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.BackColor = System.Drawing.Color.LightGray;
            this.btnPrintSummary.Location = new System.Drawing.Point(15, 24);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(71, 30);
            this.btnPrintSummary.TabIndex = 0;
            this.btnPrintSummary.Text = "總計";
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            // 
            // txtContact
            // 
            this.txtContact.BackColor = System.Drawing.Color.GhostWhite;
            this.txtContact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContact.Location = new System.Drawing.Point(85, 38);
            this.txtContact.MaxLength = 50;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(192, 20);
            this.txtContact.TabIndex = 5;
            this.txtContact.Text = "ALL";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(39, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(43, 13);
            label2.TabIndex = 218;
            label2.Text = "聯絡人";
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.Color.GhostWhite;
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Location = new System.Drawing.Point(352, 38);
            this.txtTel.MaxLength = 50;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(178, 20);
            this.txtTel.TabIndex = 6;
            this.txtTel.Text = "ALL";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(293, 42);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(55, 13);
            label3.TabIndex = 220;
            label3.Text = "聯絡電話";
            // 
            // rptTripleForm
            // 
            this.ClientSize = new System.Drawing.Size(1016, 618);
            this.ControlBox = false;
            this.Controls.Add(this.pnlAll);
            this.Controls.Add(this.grpPrinting);
            this.MaximizeBox = false;
            this.Name = "rptTripleForm";
            this.Text = "三聯單報表";
            this.Load += new System.EventHandler(this.rptTripleForm_Load);
            this.Controls.SetChildIndex(this.grpPrinting, 0);
            this.Controls.SetChildIndex(this.pnlAll, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).EndInit();
            this.pnlAll.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ss3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ss1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ss2)).EndInit();
            this.pnlSummary.ResumeLayout(false);
            this.pnlSummaryBorder.ResumeLayout(false);
            this.pnlSummaryBorder.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.grpPrinting.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
