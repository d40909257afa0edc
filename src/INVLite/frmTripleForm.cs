/*
 * Runs a master–detail sales-order entry screen. The header text boxes map to one so1 row, and the
 * spread grid sss holds that order's so2 detail lines. The base form fmBaseData calls the
 * Set/Before/After/Fill/Update overrides during its add, copy, edit and browse flow, while
 * sssControls (sssC) handles grid keys, line amounts and the tax and total boxes wired to it at
 * load. Saving is split in two: UpdateData writes the header through so1BLL, and the context's
 * SavingChanges handler starts backgroundWorker2, which writes the detail rows with raw SQL from
 * the sssa snapshot taken in BeforeEndEdit. On load, the form first adds any missing schema
 * columns and seed codes, then shows the newest order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using AxFPSpreadADO;

using Eisk.BusinessEntities;
using Eisk.BusinessLogicLayer;
using Eisk.DataAccessLayer;
using Eisk.Helpers;

namespace INVLite
{
    public partial class frmTripleForm : INVLite.fmBaseData
    {
        // New code for context tracking changes
        DatabaseContext context;
        // Threading (BackgroundWorker)
        private System.Threading.AutoResetEvent _workerCompleted = new System.Threading.AutoResetEvent(false);

        /// <summary>
        /// Grid snapshot indexed [column, row], where the column is an item enum value and the row
        /// is zero-based. BeforeEndEdit fills it from sssC.GetArray, and backgroundWorker2 reads it
        /// when writing so2. It must therefore be refreshed before every save, or the previous
        /// order's lines would be written.
        /// </summary>
        object[,] sssa = new object[8, 1];

        /// <summary>
        /// The sono of the order whose detail lines the grid shows. BeforeLoad, FillData and
        /// UpdateData set it, and FillData and CopyData pass it to ssLoad.
        /// </summary>
        long PrimaryNo;

        DBInfo db = Program.db;
        EEFunction EEF = new EEFunction();
        EEBaseFunction EEBF = new EEBaseFunction();
        Checker checker = new Checker();
        APPConfig appconfig = new APPConfig();

        string SubjectName = "";
        /// <summary>
        /// Grid helper. It holds references to this form's grid and total boxes, which are assigned
        /// in SetDefaultValuesssC before its Init runs, and it computes amounts, quantity total,
        /// tax and grand total into those boxes.
        /// </summary>
        sssControls sssC = new sssControls();
        txtRefNoControls txtRefNoC = new txtRefNoControls();
        so1BLL so1bll = new so1BLL();

        clientBLL clientbll = new clientBLL();
        agentBLL agentbll = new agentBLL();
        userBLL userbll = new userBLL();

        tblcodeBLL tblcodebll = new tblcodeBLL();

        /// <summary>
        /// Besides the designer wiring, txtClient gets a second set of handlers (txtDB_*) from the
        /// base form. This means its TextChanged and Enter events call both txtClient_TextChanged
        /// and txtDB_TextChanged/txtDB_Enter.
        /// </summary>
        public frmTripleForm()
        {
            InitializeComponent();
            // Assign Key Event
            this.txtClient.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtDB_PreviewKeyDown);
            this.txtClient.TextChanged += new System.EventHandler(this.txtDB_TextChanged);
            this.txtClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDB_KeyDown);
            this.txtClient.Enter += new EventHandler(this.txtDB_Enter);

            // Collapsing groupInfo to 0×0 hides its contents without removing them. The ssp sheet
            // inside it is still passed to the export and print helpers, and txtInput and
            // txtDiscAmount are still used by sssC and UpdateData.
            groupInfo.Width = 0;
            groupInfo.Height = 0;
        }

        /// <summary>
        /// Turns Enter into Tab so the Return key moves between header fields. Inside the grid,
        /// Enter keeps its normal meaning, so sssC's key handlers can use it for cell editing and
        /// row movement.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (sss.Focused || sss.CtlEditMode)
                    return base.ProcessCmdKey(ref msg, keyData);

                // SendKeys queues a Tab keystroke. Returning true marks the Enter as handled so it
                // is not processed a second time.
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Load order matters. The base-form identifiers come first, then the schema sync so that
        /// the sellptype codes and columns exist before SetDefaultValue fills the combo box, then
        /// the default values and grid setup, and finally the newest record is loaded.
        /// </summary>
        private void frmTripleForm_Load(object sender, EventArgs e)
        {
            EEF.db = db;
            // New code for context tracking changes
            context = new DatabaseContext();
            // new event delegate
            context.SavingChanges += new EventHandler(context_SavingChanges);
            // TableName, BLLName and IDFieldName tell the base form which table and key this
            // screen edits. SetDefaultValuetxtRefNoC copies the table and key names, so they must
            // be set before that call.
            this.TableName = "so1";
            this.BLLName = "so1BLL";
            this.IDFieldName = "sono";

            SubjectName = this.Text;
            this.formType = fmBaseData.InvFormType.MasterDetail;

            // Adds missing columns and seed rows, such as the C1/D1 items and the sellptype codes,
            // that later code relies on. The check uses context, so it has to run after context is
            // created.
            V2121Sync();

            try
            {
                SetDefaultValue();
                SetDefaultValuesssC();
                SetDefaultValuetxtRefNoC();

                // Only when so1 has rows: it asks so1BLL for one record at position count−1 when
                // paged by sono, and uses it as the current and highest ID. With an empty table
                // the form opens blank and only AfterLoad runs.
                if (so1bll.GetTotalCountForAllso1() > 0)
                {
                    List<Eisk.BusinessEntities.so1> lso1 = so1bll.GetAllso1Paged("sono", so1bll.GetTotalCountForAllso1() - 1, 1);

                    if (lso1 != null)
                    {
                        this.PrimaryID = lso1[0].sono;
                        this.PrimaryIDmax = this.PrimaryID;
                        this.PrimaryIDmin = this.GetIDmin();

                        // BeforeLoad sets PrimaryNo from PrimaryID so that FillData's ssLoad reads
                        // this order's lines.
                        BeforeLoad();
                        FillData();

                    }
                }

                AfterLoad();

                // Deleting is turned off after loading, whatever the base form set.
                AllowDelete = false; // default setting 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// #DF 
        /// </summary>
        public void _DF______________________()
        {
        }

        /// <summary>
        /// Resets every header and total box to an empty order. The tax rate comes from the
        /// CompanyTax setting, with blank treated as 0, so "5" shows as "5%". The tax type comes
        /// from CompanyTaxType; only "Extra", "Include" or "Zero" checks a box, and any other value
        /// leaves all three unchecked. In Add mode it also proposes the next order number and
        /// stamps the order and created dates with the database time.
        /// </summary>
        override public void SetDefaultValue()
        {
            lblSubject.Text = SubjectName;
            idTextBox.Text = "";
            idTextBox.ForeColor = System.Drawing.Color.Black;
            txtClient.Text = "";
            txtContact.Text = "";
            txtTel.Text = "";
            txtAddress.Text = "";
            txtAgent.Text = "";

            txtOrderDate.Text = "";
            txtCreated.Text = "";

            txtRemark1.Text = "";
            txtRemark2.Text = "";
            txtRemark3.Text = "";

            txtAmount.Text = "$0";
            txtTaxAmt.Text = "$0";
            txtAmountTot.Text = "$0";

            txtQtyTot.Text = "0";

            txtTaxType.Text = "";

            string strTaxRate = (appconfig.GetAppSetting("CompanyTax").TrimEnd() != "" ? appconfig.GetAppSetting("CompanyTax").TrimEnd() : "0");
            txtTaxRate.Text = strTaxRate + "%";

            string DefalutTaxType = appconfig.GetAppSetting("CompanyTaxType");
            chkExtra.Checked = false;
            chkInclude.Checked = false;
            chkZero.Checked = false;

            switch (DefalutTaxType)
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
            txtTaxType.Text = DefalutTaxType;

            string ToolTips = "請至「系統設定」維護營業稅率。";
            toolTip1.SetToolTip(this.lblTaxRateTit, ToolTips);
            toolTip1.SetToolTip(this.txtTaxRate, ToolTips);

            // Refills the sales-type combo box from tblcode entries of type sellptype and selects
            // the first entry. The combo box is a DropDownList, so SelectedIndex 0 needs at least
            // one entry; V2121TableSync seeds two.
            EEF.SetComboBox_tblcode_Entry("sellptype", this.cboSellpType);
            cboSellpType.SelectedIndex = 0;

            if (this.TBStatus == (int)TBCS.Add)
            {
                long newSoNo = 0;

                // The new number is the current highest sono plus one, so 120 becomes 121, or 1
                // when the table is empty. UpdateData later takes the actual number again from
                // GetMaxSoNo after the insert.
                if (so1bll.GetTotalCountForAllso1() > 0)
                {
                    newSoNo = so1bll.GetMaxSoNo().sono + 1;
                }
                else
                {
                    newSoNo = 1;
                }

                idTextBox.Text = newSoNo.ToString();

                // The order date keeps only the date, in yyyy/MM/dd form. The created stamp keeps
                // the time as well, and DoPrint relies on its first 10 characters being the date.
                txtOrderDate.Text = EEF.GetDateTimeFromDB().ToString("yyyy/MM/dd");
                txtCreated.Text = EEF.GetDateTimeFromDB().ToString("yyyy/MM/dd HH:mm:ss");
            }
        }

        /// <summary>
        /// Hands sssC the grid and the boxes it writes totals into, and tells it which columns to
        /// query, which columns take input, and the first and last editable columns. Init must run
        /// after these assignments; the header and row styles are applied after Init.
        /// </summary>
        private void SetDefaultValuesssC()
        {
            sssC.frmName = this.Name;
            sssC.CostOrPrice = "Price";
            sssC.sss = this.sss;
            sssC.txtInput = this.txtInput;
            sssC.txtSearch = this.txtSearch;
            sssC.txtAmount = this.txtAmount;
            sssC.txtDiscAmount = this.txtDiscAmount;
            sssC.txtTaxType = this.txtTaxType;
            sssC.txtTaxRate = this.txtTaxRate;
            sssC.txtTaxAmt = this.txtTaxAmt;
            sssC.txtAmountTot = this.txtAmountTot;

            sssC.txtQtyTot = this.txtQtyTot;

            sssC.QryCols = new int[] { (int)item.BARCODE };
            sssC.InputCols = new int[] { (int)item.QTY, (int)item.BARCODE, (int)item.PRICE, (int)item.REMARK };

            sssC.startCol = (int)item.QTY;
            sssC.lastCol = (int)item.REMARK;

            sssC.barcodeCol = (int)item.BARCODE;

            sssC.issetActiveRow = false;

            sssC.Init();
            sssC.SetHeaderStyle();
            sssC.SetRowStyle(-1, false);


        }

        /// <summary>
        /// Wires the remark-line box, the ID box and the length label into the reference-number
        /// helper, along with the table and key names set in Load.
        /// </summary>
        private void SetDefaultValuetxtRefNoC()
        {
            txtRefNoC.txtRefNo = this.txtRemark1;
            txtRefNoC.idTextBox = this.idTextBox;
            txtRefNoC.lblLength = this.lblLength;
            txtRefNoC.TableName = this.TableName;
            txtRefNoC.IDFieldName = this.IDFieldName;
        }

        /// <summary>
        /// Browse mode makes every header field read-only and disables the sales-type and tax
        /// checkboxes. The ID and created boxes are editable only in Add mode. sssC also receives
        /// the status so that it can lock the grid in the same way.
        /// </summary>
        override public void SetControls()
        {
            idTextBox.ReadOnly = (this.TBStatus == (int)TBCS.Add ? false : true);

            txtClient.ReadOnly = (this.TBStatus == (int)TBCS.Browse ? true : false);
            txtContact.ReadOnly = (this.TBStatus == (int)TBCS.Browse ? true : false);
            txtTel.ReadOnly = (this.TBStatus == (int)TBCS.Browse ? true : false);
            txtAddress.ReadOnly = (this.TBStatus == (int)TBCS.Browse ? true : false);
            txtAgent.ReadOnly = (this.TBStatus == (int)TBCS.Browse ? true : false);

            txtOrderDate.ReadOnly = (this.TBStatus == (int)TBCS.Browse ? true : false);
            txtCreated.ReadOnly = (this.TBStatus == (int)TBCS.Add ? false : true);

            txtRemark1.ReadOnly = (this.TBStatus == (int)TBCS.Browse ? true : false);
            txtRemark2.ReadOnly = (this.TBStatus == (int)TBCS.Browse ? true : false);
            txtRemark3.ReadOnly = (this.TBStatus == (int)TBCS.Browse ? true : false);

            cboSellpType.Enabled = (this.TBStatus == (int)TBCS.Browse ? false : true);

            chkExtra.Enabled = (this.TBStatus == (int)TBCS.Browse ? false : true);
            chkInclude.Enabled = (this.TBStatus == (int)TBCS.Browse ? false : true);
            chkZero.Enabled = (this.TBStatus == (int)TBCS.Browse ? false : true);

            sssC.TBStatus = this.TBStatus;
        }

        /// <summary>
        /// #AF 
        /// </summary>
        public void _AF______________________()
        {
        }

        /// <summary>
        /// Prepares a fresh grid for a new order, puts the cursor in the first cell, and moves
        /// focus to the client name.
        /// </summary>
        override public void AfterAddNew()
        {

            sssC.DoGridNewTX(15);

            sss.SetActiveCell(1, 1);

            txtClient.Focus();

        }

        /// <summary>
        /// ReDraw is off while CopyData and the new-row step change the grid, so it repaints once
        /// at the end. The DoUsingData "insert" call is matched by the "deletepro" call in
        /// AfterEndEdit or AfterCancelEdit.
        /// </summary>
        override public void AfterCopy()
        {
            sss.ReDraw = false;
            CopyData();

            sssC.DoGridNewLastRow();

            EEF.DoUsingData("insert", UserInfo.LoginPID, this.Name, "", idTextBox.Text);

            sss.SetActiveCell(1, 1);
            sss.ReDraw = true;
            txtClient.Focus();
        }

        /// <summary>
        /// Releases the usage record added by AfterEdit or AfterCopy. It is skipped when there is
        /// no ID, because nothing was recorded.
        /// </summary>
        override public void AfterCancelEdit()
        {
            if (idTextBox.Text != string.Empty)
                EEF.DoUsingData("deletepro", UserInfo.LoginPID, this.Name, "", idTextBox.Text);// Cancel procedure
        }

        /// <summary>
        /// Reloads the saved order into the form before editing, adds an empty last row for new
        /// lines, and registers this user and form with DoUsingData "insert" for this order number.
        /// </summary>
        override public void AfterEdit()
        {
            sss.ReDraw = false;
            FillData();

            sssC.DoGridNewLastRow();
            EEF.DoUsingData("insert", UserInfo.LoginPID, this.Name, "", idTextBox.Text);
            sss.SetActiveCell(1, 1);

            sss.ReDraw = true;
        }

        /// <summary>
        /// After the first order is ever saved (total count 1), the lowest ID is read again so that
        /// the base form's navigation range includes it. The usage record added when editing began
        /// is then released.
        /// </summary>
        override public void AfterEndEdit()
        {
            idTextBox.ForeColor = System.Drawing.Color.Black;

            if (GetTotalCount() == 1)
                this.PrimaryIDmin = this.GetIDmin();

            EEF.DoUsingData("deletepro", UserInfo.LoginPID, this.Name, "", idTextBox.Text);
        }

        override public bool BeforeEdit()
        {
            return true;
        }

        override public bool BeforeCopy()
        {
            return true; // allow copy
        }

        /// <summary>
        /// Validation runs after the grid is tidied and recalculated, so checks and the snapshot
        /// see final amounts. The snapshot is taken only after the header checks pass, and
        /// returning false at any step cancels the save. Any exception is reported through
        /// EEF.TryCatch and also cancels it.
        /// </summary>
        override public bool BeforeEndEdit()
        {
            {
                try
                {
                    // 移除只有品名沒有數字的 row
                    EEF.DeleteEmptyRow(sss, (int)item.BARCODE);

                    // 不隱藏的庫存變成數量=0，不計算金額
                    sssC.SetC1QtyTo0();

                    // 資料來源 Grid 的使用者沒輸入及由 input 帶過來的計算
                    sssC.SetFormulaAmount();

                    // 客戶
                    if (EEF.txtValidateEmpty("客戶名稱", txtClient) == false)
                        return false;

                    // 訂購日期
                    if (EEF.txtValidateDateStringFormat("訂購日期", txtOrderDate) == false)
                        return false;

                    // 銷售人
                    if (EEF.txtValidateEmpty("處理人員", txtAgent) == false)
                        return false;

                    // 銷售別
                    if (EEF.cboxValidateEmpty("銷售別", cboSellpType) == false)
                        return false;

                    // 取得 Grid 資料陣列
                    sssa = sssC.GetArray();

                    // Checks every item code in the grid against the database. After that, a line
                    // priced at zero only asks for confirmation, with No as the default button,
                    // instead of blocking the save.
                    List<string> oitems = sssC.GetItemList();
                    if (EEF.ChkGridItems(oitems, Cnn, rst) == false)
                        return false;

                    //  檢查是否要繼續存檔 if continue False
                    if (checker.ChkGridItemPrice(sssa, (int)item.BARCODE, (int)item.PRICE) == false)
                    {
                        // 檢查品名沒有價格(沒有商品下，不需檢查)
                        if (MessageBox.Show("品名價格為0,是否仍要存檔?", SystemInfo.SystemName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return false;
                    }

                    // 營業稅必須勾選
                    if (chkExtra.Checked == false && chkInclude.Checked == false && chkZero.Checked == false)
                    {
                        // At least one tax type must be chosen before saving, because UpdateData
                        // stores txtTaxType as the order's tax type.
                        MessageBox.Show("營業稅必須勾選.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        chkExtra.Focus();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    EEF.TryCatch(ex, ""); // msgbox error 
                    return false;
                }
                return true;
            }

        }

        /// <summary>
        /// Reads the record at PrimaryID so that PrimaryNo matches it before FillData runs. A
        /// missing record makes lso1 null here.
        /// </summary>
        override public void BeforeLoad()
        {
            //record the PrimaryNo at the current state
            so1 lso1 = so1bll.Getso1Bysono(this.PrimaryID);

            this.PrimaryNo = lso1.sono;
        }

    /// <summary>
    /// #Do 
    /// </summary>
        public void _Do______________________()
        {
        }

        /// <summary>
        /// Inserts a grid row through sssC, then applies the input style to the row that is now
        /// active.
        /// </summary>
        override public void DoGridNewRow(DoGridNewRowType Type = DoGridNewRowType.Insert)
        {
            sssC.DoGridNewRow(DoGridNewRowType.Insert);
            sssC.SetRowStyle(sss.ActiveRow, true);
        }

        override public void DoGridDeleteRow()
        {
            sssC.DoGridDeleteRow();
        }

        /// <summary>
        /// Exports the grid to a spreadsheet through EEF.SetExcelExporting. The four arrays
        /// describe grid columns, the header cells, the footer cells and an empty summary. Header
        /// and footer texts are built from the boxes on screen, so the export shows what is
        /// displayed, including unsaved edits.
        /// </summary>
        override public void DoExcel()
        {
            // ss 表格基本設定
            string[,] ssStyle = new string[,] { { "3", "品名", "25", "Text" }, { "4", "規格", "30", "Text" }, { "1", "數量", "8", "Number" }, 
            { "5", "單價", "11", "Number" }, { "6", "金額", "13", "Number" }, { "7", "備註", "26", "Text" }
            };

            // sheet 表頭
            string[,] sheetStyle = new string[,] {     {"1","1","7",this.Text,"Center"},
                                                    {"1","2","7","No. "+idTextBox.Text, ""},
                                                    {"1","3","5","客戶名稱: "+txtClient.Text, ""},
                                                    {"6","3","2","處理人員: "+txtAgent.Text,""},
                                                    {"1","4","5","聯 絡 人: "+txtContact.Text+"   聯絡電話: "+txtTel.Text,""},
                                                    {"6","4","2","訂購日期: "+txtOrderDate.Text,"Left"},
                                                    {"1","5",  "5","地址: "+txtAddress.Text,""},
                                                    {"6","5",  "2","建檔日期:"+txtCreated.Text,""},
                                                  };


            // sheet 表尾  
            string[,] sheetFooterStyle = new string[,] { 
                { "1", "1", "3", "備註:" + txtRemark1.Text.TrimEnd(), "" }, 
                { "1", "2", "3", "     "+txtRemark2.Text.TrimEnd(), "" }, 
                { "1", "3", "3", "     "+txtRemark3.Text.TrimEnd(),"" },

                    { "4", "1", "1", "銷售額合計:", "Right" }, 
                    { "4", "2", "1", "稅額[" + txtTaxTypeDesc.Text + "]:", "Right" }, 
                    { "4", "3", "1", "總計:", "Right" }, 
                { "5", "1", "1", txtAmount.Text, "Right" }, 
                { "5", "2", "1", txtTaxAmt.Text, "Right" }, 
                { "5", "3", "1", txtAmountTot.Text, "Right" }, 
                { "6", "1", "1", "客戶簽收:", "Center" }, 
                { "6", "3", "1",  "  總數量:"+txtQtyTot.Text, "Left" }
            };

            // sheet 統計欄
            string[,] sheetSummaryStyle = new string[0, 0];

            // 表頭位置及高度
            int headerRow = 6;
            int cutRowRange = 3;

            // The sheet name joins the form title and the order number, for example "三聯單-121".
            string fpSheetName = this.Text + "-" + this.idTextBox.Text;

            EEF.SetExcelExporting(fpSheetName, this.sss, this.ssp, sheetStyle, sheetFooterStyle, ssStyle, sheetSummaryStyle, headerRow, cutRowRange, true);

            // Set the mouse pointer back to default
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Prints the order through EEF.SetReporting in portrait. It builds the same kind of header
        /// and footer arrays as DoExcel, but with a different column layout, and the footer labels
        /// the net amount "總金額合計". The created stamp is cut to its first 10 characters, the
        /// yyyy/MM/dd date, so txtCreated must hold at least that many characters or Substring
        /// throws.
        /// </summary>
        override public void DoPrint()
        {
            // ss 表格基本設定
            string[,] ssStyle = new string[,] {     { "3", "品名", "16", "Text" }, { "4", "規格", "34", "Text" }, { "999", "", "1", "Text" }, { "1", "數量", "5", "Number" },
            { "999", "", "0", "Text" }, { "5", "單價", "10", "Number" }, { "6", "金額", "9", "Number" }, { "999", "", "1", "Text" }, { "7", "備註", "14", "Text" } };

            // sheet 表頭
            string[,] sheetStyle = new string[,] {     { "1", "1", "3", "單據編號:" + idTextBox.Text },
                                                    { "1", "2", "6", "客戶名稱:" + txtClient.Text },
                                                    { "7", "2", "3", "銷售人員:" + txtAgent.Text },
                                                    { "1", "3", "6", "聯 絡 人:" + txtContact.Text + "    聯絡電話:" + txtTel.Text },
                                                    { "7", "3", "3", "訂購日期:" + txtOrderDate.Text },
                                                    { "1", "4", "6", "地\u3000\u3000址:" + txtAddress.Text },
                                                    { "7", "4", "3", "建檔日期:" + txtCreated.Text.Substring(0,10) }
                                                   };

            // sheet 表尾  
            string[,] sheetFooterStyle = new string[,] { 
                { "1", "1", "4", "備註:" + txtRemark1.Text.TrimEnd(), "" }, 
                { "1", "2", "4", "     " + txtRemark2.Text.TrimEnd(), "" }, 
                { "1", "3", "4", "     " +txtRemark3.Text.TrimEnd(),"" },

                { "5", "1", "2", "總金額合計:", "Right" }, 
                    { "5", "2", "2", "稅額[" + txtTaxTypeDesc.Text + "]:", "Right" }, 
                    { "5", "3", "2", "總計:", "Right" }, 

                { "7", "1", "1", txtAmount.Text, "Right" }, 
                { "7", "2", "1", txtTaxAmt.Text, "Right" }, 
                { "7", "3", "1", txtAmountTot.Text, "Right" }, 

                { "9", "1", "1", "總數量:" + txtQtyTot.Text, "Left" }, 
                { "9", "3", "1", "客戶簽收:", "Left" }, 
            };

            // sheet 統計欄
            string[,] sheetSummaryStyle = new string[0, 0];

            // 表頭位置及高度
            int headerRow = 5;
            int cutRowRange = 3;
            int row1To = 44;

            // report
            string reportName = this.Text;
            string rptSheetName = reportName + "-" + idTextBox.Text;

            EEF.SetReporting(reportName, rptSheetName, sss, this.ssp, sheetStyle, sheetFooterStyle, ssStyle, sheetSummaryStyle, headerRow, cutRowRange, row1To, true, "portrait");

        }

        /// <summary>
        /// #sss
        /// </summary>
        public void _sss______________________()
        {
        }

        /// <summary>
        /// Every grid event handler below only forwards to sssC, which owns the grid's editing and
        /// keyboard behaviour.
        /// </summary>
        private void sss_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            sssC.PreviewKeyDown(sender, e);
        }

        private void sss_KeyDownEvent(object sender, AxFPSpreadADO._DSpreadEvents_KeyDownEvent e)
        {
            sssC.KeyDownEvent(sender, e);
        }

        private void sss_KeyUpEvent(object sender, AxFPSpreadADO._DSpreadEvents_KeyUpEvent e)
        {
            sssC.KeyUpEvent(sender, e);
        }

        private void sss_LeaveCell(object sender, AxFPSpreadADO._DSpreadEvents_LeaveCellEvent e)
        {
            sssC.LeaveCell(sender, e);
        }

        private void sss_EditChange(object sender, AxFPSpreadADO._DSpreadEvents_EditChangeEvent e)
        {
            sssC.EditChange(sender, e);
        }

        private void sss_EditModeEvent(object sender, AxFPSpreadADO._DSpreadEvents_EditModeEvent e)
        {
            sssC.EditModeEvent(sender, e);
        }

        private void sss_Enter(object sender, EventArgs e)
        {
            sssC.Enter(sender, e);
        }

        /// <summary>
        /// #sssOther
        /// </summary>
        public void _sssOther________________()
        {
        }

        /// <summary>
        /// Shows the order at PrimaryID. The ID box is cleared first, so it stays empty if the
        /// record is missing. The detail lines are then loaded with ssLoad for PrimaryNo.
        /// </summary>
        override public void FillData()
        {
            idTextBox.Text = "";
            so1 lso1 = so1bll.Getso1Bysono(this.PrimaryID);
            if (lso1 != null)
            {
                lblSubject.Text = SubjectName;
                idTextBox.Text = lso1.sono.ToString();
                txtClient.Text = lso1.clientname;
                txtAgent.Text = lso1.agentname;
                txtOrderDate.Text = string.Format("{0:yyyy/MM/dd}", lso1.orderdate);
                txtContact.Text = lso1.clientcontact;
                txtTel.Text = lso1.clienttel;
                txtAddress.Text = lso1.clientaddress;

                txtCreated.Text = string.Format("{0:yyyy/MM/dd HH:mm:ss}", lso1.created);

                txtRemark1.Text = lso1.remark1;
                txtRemark2.Text = lso1.remark2;
                txtRemark3.Text = lso1.remark3;

                // A stored rate of 5 becomes "5%", and an empty rate becomes "0%".
                string taxRate = lso1.taxrate.ToString().TrimEnd();
                txtTaxRate.Text = (taxRate != "" ? taxRate : "0") + "%";

                txtTaxType.Text = lso1.taxtype;
                // fChkBoxSetting without the default-rate flag keeps the rate just loaded and
                // recalculates tax and total. The stored taxamt and amount written next then
                // replace those calculated values.
                fChkBoxSetting(lso1.taxtype);
                txtTaxAmt.Text = lso1.taxamt.ToString();
                txtAmountTot.Text = lso1.amount.ToString();

                // The combo box is refilled before its value is set. SelectedValue is the
                // sellptype number as a string, for example 2 becomes "2". sssC receives the same
                // number, so the grid prices match the sales type.
                EEF.SetComboBox_tblcode_Entry("sellptype", this.cboSellpType);

                cboSellpType.SelectedValue = Convert.ToInt32(lso1.sellptype).ToString();
                sssC.sellptype = Convert.ToInt32(lso1.sellptype);

                this.PrimaryNo = lso1.sono;
            }

            // With any orders in the table the grid is reloaded from PrimaryNo. Otherwise it is
            // cleared to no rows.
            if (this.GetTotalCount() > 0)
            {
                ssLoad(this.PrimaryNo);
                sss.SetActiveCell(1, 1);

            }
            else
            {
                EEF.ss_Clear(sss, 0);
                if (this.GetTotalCount() > 0)
                    MessageBox.Show("沒有資料.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }



        }

        /// <summary>
        /// Fills the form from the order at PrimaryID as a starting point for a new one. The ID box
        /// shows a red "copying" marker instead of a number, and the order date is set to today's
        /// database date. Created, tax rate and sales type are not touched, and the grid is loaded
        /// with the source order's lines through PrimaryNo.
        /// </summary>
        override public void CopyData()
        {
            idTextBox.Text = "";
            so1 lso1 = so1bll.Getso1Bysono(this.PrimaryID);
            if (lso1 != null)
            {
                lblSubject.Text = SubjectName;
                idTextBox.Text = " 複 製 中 . . . ";
                idTextBox.ForeColor = System.Drawing.Color.Red;
                txtClient.Text = lso1.clientname;
                txtContact.Text = lso1.clientcontact;
                txtTel.Text = lso1.clienttel;
                txtAddress.Text = lso1.clientaddress;
                txtAgent.Text = lso1.agentname;

                txtOrderDate.Text = EEF.GetDateTimeFromDB().ToString("yyyy/MM/dd");

                txtRemark1.Text = lso1.remark1;
                txtRemark2.Text = lso1.remark2;
                txtRemark3.Text = lso1.remark3;

                txtTaxType.Text = lso1.taxtype;
                fChkBoxSetting(lso1.taxtype);
                txtTaxAmt.Text = lso1.taxamt.ToString();
                txtAmountTot.Text = lso1.amount.ToString();
            }

            if (this.GetTotalCount() > 0)
            {
                ssLoad(this.PrimaryNo);
                sss.SetActiveCell(1, 1);

            }
            else
            {
                EEF.ss_Clear(sss, 0);

                if (this.GetTotalCount() > 0)
                    MessageBox.Show("沒有資料.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }



        }



        /// <summary>
        /// Replaces the grid contents with the so2 lines of order `no`, in seq order. A first query
        /// counts the lines to size the grid, and a second reads them, left-joined to items so that
        /// a line whose item no longer exists still appears, with blank code and name. Amounts are
        /// recalculated at the end. On an error the reader is closed and the message is shown,
        /// leaving the grid partly filled.
        /// </summary>
        override public void ssLoad(long no)
        {
            // Deletes all current rows before the new lines are read.
            sss.DeleteRows(1, sss.MaxRows);
            string SqlStr = "";
            SQLiteDataReader dr = null;

            try
            {
                // The count uses the same so1/so2 join as the data query, so MaxRows matches the
                // number of rows that will be read.
                SqlStr = " select count(*) as iCount ";
                SqlStr += " from so1 a, so2 b ";
                SqlStr += " where a.sono=b.sono";
                SqlStr += "   and a.sono=" + no;
                int lcount = EEF.ExecuteScalar(SqlStr, db.Cnn);

                SqlStr = " select c.barcode, c.barcoded, c.unit as unitd, b.lcdisc, b.qty, b.price, b.amount, b.remark ";
                SqlStr += " from so1 a, so2 b ";
                SqlStr += " left outer join items c on b.barcodeId=c.barcodeId ";
                SqlStr += " where a.sono=b.sono";
                SqlStr += "   and a.sono=" + no;
                SqlStr += " order by b.seq";

                dr = EEF.ExecuteReader(SqlStr);

                if (dr.HasRows)
                {
                    // The grid is sized once, then rows are filled from 1 upward.
                    sss.MaxRows = lcount;
                    int igrow = 1;
                    while (dr.Read())
                    {
                        // QTY
                        sss.SetText((int)item.QTY, igrow, dr["qty"].ToString());
                        // UNIT
                        sss.SetText((int)item.UNIT, igrow, dr["unitd"].ToString());

                        // The unit cell shows lcdisc when it is set, otherwise the item's unit.
                        // updateDB stores the unit text in lcdisc only for C1/D1 lines, so those
                        // lines show that stored text.
                        if (dr["lcdisc"].ToString() != "")
                        {
                            sss.SetText((int)item.UNIT, igrow, dr["lcdisc"].ToString().TrimEnd());
                        }
                        else
                        {
                            sss.SetText((int)item.UNIT, igrow, dr["unitd"].ToString().TrimEnd());
                        }
                        
                        // BARCODE
                        sss.SetText((int)item.BARCODE, igrow, dr["barcode"].ToString());
                        // BARCODED
                        sss.SetText((int)item.BARCODED, igrow, dr["barcoded"].ToString());
                        // PRICE
                        sss.SetText((int)item.PRICE, igrow, dr["price"].ToString());
                        // AMOUNT
                        sss.SetText((int)item.AMOUNT, igrow, dr["amount"].ToString());
                        // REMARK
                        sss.SetText((int)item.REMARK, igrow, dr["remark"].ToString());

                        // hide column for calculation
                        sss.SetText((int)item.MARK, igrow, dr["barcode"].ToString());

                        // The MARK column also gets the item code; sssC uses it for calculation.
                        igrow++;
                    }
                }
                else
                {
                    // An order with no lines leaves an empty grid.
                    sss.MaxRows = 0;
                }


                dr.Close();

                // Runs only after the reader is closed, so the totals reflect all loaded lines.
                sssC.SetFormulaAmount();

            }
            catch (Exception ex)
            {
                if (dr != null) dr.Close();
                MessageBox.Show("ssLoad:" + ex.Message, SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// #Up
        /// </summary>
        public void _Up______________________()
        {
        }

        /// <summary>
        /// Starts the detail-line write as soon as the context begins saving. RunWorkerAsync throws
        /// InvalidOperationException if backgroundWorker2 is still running a previous write.
        /// </summary>
        void context_SavingChanges(object sender, EventArgs e)
        {
            backgroundWorker2.RunWorkerAsync();
        }

        /// <summary>
        /// Saves the header row inside a ReadCommitted transaction on the context's connection.
        /// Edit mode starts from the stored record; Add mode starts from a new one. Text totals are
        /// converted to decimals first. context.SaveChanges then starts backgroundWorker2 through
        /// context_SavingChanges, which writes the so2 lines for the number in idTextBox. So in Add
        /// mode idTextBox must already hold the new number before SaveChanges runs.
        /// </summary>
        override public bool UpdateData()
        {

            // The connection is opened only if it is not already open, so repeated saves reuse it.
            if (context.Connection.State != ConnectionState.Open)
                context.Connection.Open();
            var transaction = context.Connection.BeginTransaction(IsolationLevel.ReadCommitted);

            try
            {
                this.Validate();

                Eisk.BusinessEntities.so1 lso1 = new Eisk.BusinessEntities.so1();

                if (this.TBStatus == (int)TBCS.Edit)
                {
                    lso1 = so1bll.Getso1Bysono(this.PrimaryID);
                }
                
                lso1.clientname = txtClient.Text;
                lso1.clientcontact = txtContact.Text;
                lso1.clienttel = txtTel.Text;
                lso1.clientaddress = txtAddress.Text;
                lso1.agentname = txtAgent.Text;

                // The order date must parse as a date. BeforeEndEdit has already checked its
                // format.
                lso1.orderdate = Convert.ToDateTime(this.txtOrderDate.Text);

                lso1.sellptype = Convert.ToInt32(cboSellpType.SelectedValue);

                lso1.remark1 = txtRemark1.Text;
                lso1.remark2 = txtRemark2.Text;
                lso1.remark3 = txtRemark3.Text;

                // The "$" prefix is stripped before conversion, so "$1050" becomes 1050. Tax rate
                // "5%" becomes 5 the same way a few lines below.
                lso1.netamount = Convert.ToDecimal(txtAmount.Text.Replace("$", ""));
                lso1.amount = Convert.ToDecimal(txtAmountTot.Text.Replace("$", ""));

                lso1.taxtype = txtTaxType.Text;
                lso1.taxamt = Convert.ToDecimal(txtTaxAmt.Text.Replace("$", ""));

                lso1.taxrate = Convert.ToDecimal(txtTaxRate.Text.Replace("%", ""));
                lso1.discamt = Convert.ToDecimal(txtDiscAmount.Text.Replace("$", ""));

                // A new order starts as not invoiced with nothing paid, and its created time comes
                // from the stamp set in SetDefaultValue.
                if (this.TBStatus == (int)TBCS.Add)
                {
                    lso1.invoiced = false;
                    lso1.payamt = 0;
                    lso1.created = Convert.ToDateTime(this.txtCreated.Text);

                    // PrimaryID becomes what CreateNewso1 returns. The sono is then read again as
                    // the current highest number and written to idTextBox, which backgroundWorker2
                    // uses as the order number for so2.
                    this.PrimaryID = so1bll.CreateNewso1(lso1);

                    // search again
                    lso1.sono = so1bll.GetMaxSoNo().sono;
                    this.PrimaryNo = lso1.sono;
                    idTextBox.Text = lso1.sono.ToString();
                    this.PrimaryIDmax = this.PrimaryID;
                }
                else // TBStatus = (int)TBCS.Edit
                {
                    // In Edit mode the number is taken from the ID box, and the update time comes
                    // from the database clock.
                    lso1.sono = Convert.ToInt32(idTextBox.Text);
                    lso1.updated = EEF.GetDateTimeFromDB();

                    so1bll.Updateso1(lso1);
                }

                /***Save Changes***/
                context.SaveChanges(); // Save Changes

                // After the message, the UI thread keeps pumping messages until backgroundWorker2
                // finishes. The grid is reloaded only then, so it shows what was written to so2.
                MessageBox.Show("存檔成功,單據 No: " + lso1.sono, SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                while (backgroundWorker2.IsBusy) Application.DoEvents(); // so2 由 backgroundWorker2 寫入, 寫完再重讀
                ssLoad(this.PrimaryID);
            }

            catch (Exception ex)
            {
                // Any failure rolls back the header transaction and shows the message, followed by
                // the inner exception's message when there is one.
                transaction.Rollback();
                MessageBox.Show("UpdateData:" + ex.Message, SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (ex.InnerException != null)
                {
                    MessageBox.Show("UpdateData:" + ex.InnerException.Message, SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            transaction.Commit();
            return true;
        }

        /// <summary>
        /// Writes the grid snapshot as the so2 lines of order SNo, using its own connection and
        /// transaction. Saved lines beyond the grid's row count are deleted, and grid row i (seq
        /// i+1) updates an existing line or inserts a new one. For example, 5 saved lines and a
        /// 3-row grid delete seq 4–5 and update 1–3, while 5 saved lines and a 7-row grid update
        /// 1–5 and insert 6–7. The method returns false after rolling back on any error.
        /// </summary>
        private bool updateDB(object[,] sssa, string SNo)
        {
            SQLiteConnection objConnection = new SQLiteConnection(DBInfoX.strcnn);
            if (objConnection.State == ConnectionState.Closed) objConnection.Open();

            SQLiteTransaction objTrans = objConnection.BeginTransaction(IsolationLevel.ReadCommitted);
            try
            {
                string SQLstr = "";
                int max = 0;
                #region 先把多餘的ROW刪除 ( 組合的數量大於目前的數量 )
                SQLstr = " select count(sono) as cnt ";
                SQLstr += " from so2 ";
                SQLstr += " where sono='" + SNo + "'";

                max = EEF.ExecuteScalar(SQLstr, db.Cnn);

                // The row count of the snapshot. Dimension 1 is rows, so its upper bound plus one
                // is the number of lines.
                int iEnd = sssa.GetUpperBound(1) + 1;

                SQLstr = "delete from so2 ";
                SQLstr += "   where sono=" + SNo ?? "";
                SQLstr += "     and seq > " + iEnd;

                EEF.rstOpenSqlite(SQLstr, objConnection, DBInfoX.strcnn);
                #endregion
                SQLstr = "";
                string LastUpdDt = "";
                string Disctype = "";

                // One timestamp with milliseconds is shared by every line written in this call.
                LastUpdDt = EEF.GetDateTimeFromDB().ToString("yyyy/MM/dd HH:mm:ss.fff");
                // The loop appends statements to SQLstr and runs them through EEF.rstOpenSqlite on
                // this connection, inside the transaction.
                for (int irow = 0; irow <= sssa.GetUpperBound(1); irow++)
                {
                    // Single quotes in the item code are doubled so that the code can be embedded
                    // in the SQL literals below.
                    sssa[(int)item.BARCODE, irow] = sssa[(int)item.BARCODE, irow].ToString().Replace("'", "''");

                    // Rows whose index is below the saved line count (max) already have a seq and
                    // are updated. Later rows are inserted.
                    if (irow <= (max - 1) && max > 0) // update
                    {
                        // barcodeId is looked up from items by code. unitd keeps only the first 3
                        // characters of the unit text.
                        SQLstr += "update so2 set barcodeId = (select barcodeId from items where barcode = '" + sssa[(int)item.BARCODE, irow].ToString() + "') ";
                        SQLstr += " , barcode = '" + sssa[(int)item.BARCODE, irow].ToString() + "' ";
                        SQLstr += " , qty = '" + sssa[(int)item.QTY, irow].ToString().Replace("'", "''") + "' ";
                        SQLstr += " , price = '" + Convert.ToDouble(sssa[(int)item.PRICE, irow]) + "' ";
                        SQLstr += " , amount = '" + Convert.ToDouble(sssa[(int)item.AMOUNT, irow]) + "' ";
                        SQLstr += " , unitd = substr('" + sssa[(int)item.UNIT, irow].ToString().Replace("'", "''") + "',1,3)";

                        // The C1 and D1 lines (the discount and mark-up items seeded by
                        // V2121TableSync) store their unit-column text in lcdisc and get disctype
                        // 2. All other lines get an empty lcdisc and disctype 1.
                        switch (sssa[(int)item.BARCODE, irow].ToString())
                        {
                            case "C1":
                            case "D1":
                                SQLstr += ", lcdisc = '" + sssa[(int)item.UNIT, irow].ToString().Replace("'", "''") + "'";
                                Disctype = "2";
                                break;
                            default:
                                SQLstr += ", lcdisc = ''";
                                Disctype = "1";
                                break;
                        }

                        SQLstr += " , disctype = '" + Disctype + "' ";

                        SQLstr += " , remark = '" + sssa[(int)item.REMARK, irow].ToString().Replace("'", "''") + "' ";
                        SQLstr += " , updated = '" + LastUpdDt + "' ";

                        SQLstr += " where sono='" + SNo + "'";
                        SQLstr += "  and seq =" + (irow + 1) + ";";
                    }
                    else // insert
                    {
                        string AMOUNT = sssa[(int)item.AMOUNT, irow].ToString().TrimEnd();
                        if (AMOUNT == "") AMOUNT = "0";

                        SQLstr += "insert into so2 (sono, seq,";
                        SQLstr += " barcodeId, barcode, ";
                        SQLstr += " unitd, qty, price, amount,  ";
                        SQLstr += " lcdisc, disctype,remark,";
                        SQLstr += " updated) ";

                        // INSERT … SELECT takes barcodeId and barcode from items by code. If no
                        // item has that code, the SELECT returns nothing and no line is inserted
                        // for that row.
                        SQLstr += " select ";
                        SQLstr += "'" + SNo + "' as sono,";
                        SQLstr += "'" + (irow + 1) + "' as seq,";

                        SQLstr += " x.barcodeId as barcodeId, ";
                        SQLstr += " x.barcode , ";

                        SQLstr += " substr('" + sssa[(int)item.UNIT, irow].ToString().Replace("'", "''") + "',1,3) as unitd,";
                        SQLstr += " '" + sssa[(int)item.QTY, irow].ToString().Replace("'", "''") + "' as qty,";
                        SQLstr += " '" + Convert.ToDouble(sssa[(int)item.PRICE, irow]) + "' as price,";
                        SQLstr += " '" + Convert.ToDouble(AMOUNT) + "' as amount,";

                        switch (sssa[(int)item.BARCODE, irow].ToString())
                        {
                            case "C1":
                            case "D1":
                                SQLstr += "'" + sssa[(int)item.UNIT, irow].ToString().Replace("'", "''") + "',";
                                Disctype = "2";
                                break;
                            default:
                                SQLstr += "'',";
                                Disctype = "1";
                                break;
                        }

                        SQLstr += " '" + Disctype + "' as disctype, ";

                        SQLstr += " '" + sssa[(int)item.REMARK, irow].ToString().Replace("'", "''") + "' as remark,";
                        SQLstr += " '" + LastUpdDt + "' as updated ";
                        SQLstr += " from items x where x.barcode = '" + sssa[(int)item.BARCODE, irow].ToString() + "';";
                    }

                    if (irow / 10 == 0)
                    {
                        EEF.rstOpenSqlite(SQLstr, objConnection, DBInfoX.strcnn);
                        SQLstr = "";
                    }
                }
                // Statements still in SQLstr after the loop are run here, before the commit.
                if (SQLstr != "")
                {
                    EEF.rstOpenSqlite(SQLstr, objConnection, DBInfoX.strcnn);
                }

                // All deletes, updates and inserts for the order are committed together, so a
                // failure leaves so2 as it was before this call.
                objTrans.Commit();
            }
            catch (Exception)
            {
                objTrans.Rollback();
                objConnection.Close();
                return false;
            }

            objConnection.Close();

            return true;
        }


        #region "#OT"

        public void _Ot______________________()
        {
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Writes the detail lines through updateDB. If a call fails, it retries up to three more
        /// times, waiting 3, 6 and 6 seconds between attempts, so the final try starts after about
        /// 15 seconds. Only when all four attempts fail does it show an error. UpdateData waits for
        /// this method to finish before reloading the grid.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            bool res = false;
            bool res1 = false;
            bool res2 = false;
            bool res3 = false;

            res = updateDB(sssa, idTextBox.Text);

            if (res == false)
            {
                System.Threading.Thread.Sleep(3000);  // 暫停執行緒三秒
                res1 = updateDB(sssa, idTextBox.Text);

                if (res1 == false)
                {
                    System.Threading.Thread.Sleep(6000);  // 暫停執行緒六秒
                    res2 = updateDB(sssa, idTextBox.Text);

                    if (res2 == false)
                    {
                        System.Threading.Thread.Sleep(6000);  // 暫停執行緒六秒
                        res3 = updateDB(sssa, idTextBox.Text);
                    }

                    if (res == false && res1 == false && res2 == false && res3 == false)
                        MessageBox.Show("updateDB Error, Data Lock or SQL problem.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion


        /// <summary>
        /// Shared by all three tax checkboxes. Each one's Tag ("Extra", "Include" or "Zero") is the
        /// tax type it selects.
        /// </summary>
        private void chkBox_Click(object sender, EventArgs e)
        {
            fChkBox(sender, e);
        }

        /// <summary>
        /// Applies the clicked box's tax type and reloads the configured default rate. After a
        /// click, the rate therefore always comes from settings, not from the loaded order.
        /// </summary>
        private void fChkBox(object sender, EventArgs e)
        {
            CheckBox chkBox = (CheckBox)sender;
            fChkBoxSetting(chkBox.Tag.ToString(), true);
        }

        /// <summary>
        /// Makes the three checkboxes act like option buttons, since only the box for pTaxType is
        /// left checked, and stores the type and its label text for export and print. The rate
        /// comes from the CompanyTax setting when pDefaultTaxRate is true; otherwise the current
        /// rate box is used. Tax and total are then recalculated from the net amount. An unknown
        /// type leaves all three unchecked with an empty label.
        /// </summary>
        private void fChkBoxSetting(string pTaxType, bool pDefaultTaxRate = false)
        {
            bool commonSet = false;

            // Clearing all three first means that a type other than the three known values ends
            // with nothing checked.
            chkExtra.Checked = commonSet;
            chkInclude.Checked = commonSet;
            chkZero.Checked = commonSet;

            commonSet = true;
            string taxTypeDesc = "";
            switch (pTaxType)
            {
                case "Extra":
                    chkExtra.Checked = commonSet;
                    taxTypeDesc = chkExtra.Text;
                    break;
                case "Include":
                    chkInclude.Checked = commonSet;
                    taxTypeDesc = chkInclude.Text;
                    break;
                case "Zero":
                    chkZero.Checked = commonSet;
                    taxTypeDesc = chkZero.Text;
                    break;
            }

            txtTaxType.Text = pTaxType;
            txtTaxTypeDesc.Text = taxTypeDesc;

            string TaxRate = "";
            if (pDefaultTaxRate) // 使用預設
            {
                // A new APPConfig is created so that the setting is read again. A blank CompanyTax
                // becomes 0, as in SetDefaultValue.
                appconfig = new APPConfig();
                TaxRate = (appconfig.GetAppSetting("CompanyTax").TrimEnd() != "" ? appconfig.GetAppSetting("CompanyTax").TrimEnd() : "0");
            }
            else
            {
                TaxRate = txtTaxRate.Text.Replace("%", "");
            }

            txtTaxRate.Text = TaxRate + "%";

            // EEF calculates the tax and the grand total from the net amount (without "$"), the
            // tax type and the rate. For example, with an "Extra" type and a rate of "5", the
            // helper receives net 1000.
            txtTaxAmt.Text = EEF.fCalTaxAmt(txtAmount.Text.Replace("$", ""), pTaxType, TaxRate);
            txtAmountTot.Text = EEF.fCalAmountTot(txtAmount.Text.Replace("$", ""), pTaxType, TaxRate);

        }

        /// <summary>
        /// Shared TextChanged/Enter handler for the header text boxes. It updates lblLength with
        /// the sender's length information through EEF.MaxLengthInfo.
        /// </summary>
        private void txtClient_TextChanged(object sender, EventArgs e)
        {
            TextBox txtTemp = (TextBox)sender;
            EEF.MaxLengthInfo(txtTemp, lblLength, 1);
        }

        /// <summary>
        /// Shared Leave handler for the header text boxes. It always hides the length label, and
        /// outside Browse mode it passes the contact, phone and address boxes to
        /// EEBF.txtClient_Leave together with the box being left.
        /// </summary>
        private void txtClient_Leave(object sender, EventArgs e)
        {
            lblLength.Visible = false;

            if (this.TBStatus == (int)TBCS.Browse)
                return;

            EEBF.txtClient_Leave(sender,e, txtContact, txtTel, txtAddress);
        }


        /// <summary>
        /// The three layout panels get a dashed light-gray border, and the summary border panel
        /// gets a solid orange one.
        /// </summary>
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            EEF.fPanelSetBorder(sender, e, ButtonBorderStyle.Dashed, System.Drawing.Color.LightGray);
        }

        private void pnlSummary_Paint(object sender, PaintEventArgs e)
        {
            EEF.fPanelSetBorder(sender, e, ButtonBorderStyle.Dashed, System.Drawing.Color.LightGray);
        }

        private void pnlGrid_Paint(object sender, PaintEventArgs e)
        {
            EEF.fPanelSetBorder(sender, e, ButtonBorderStyle.Dashed, System.Drawing.Color.LightGray);
        }

        private void pnlSummaryBorder_Paint(object sender, PaintEventArgs e)
        {
            EEF.fPanelSetBorder(sender, e, ButtonBorderStyle.Solid, System.Drawing.Color.Orange);
        }

        /// <summary>
        /// Keeps sssC's sales type in step with the combo box. A value that does not parse as an
        /// integer leaves the previous sales type unchanged.
        /// </summary>
        private void cboSellpType_SelectedValueChanged(object sender, EventArgs e)
        {
            int n = 1;

            if (int.TryParse(cboSellpType.SelectedValue.ToString(), out n))
            {
                sssC.sellptype = n;
            }
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void txtClient_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void txtClient_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void txtClient_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Needs an fmMain parent form. When CheckWindowOpened returns true for "frmClient", a new
        /// client form opens as an MDI child at the top-left corner, with the wait cursor shown
        /// while it is created. Otherwise EEF.SetMainTab switches to the tab with that name.
        /// </summary>
        private void btnAddClient_Click(object sender, EventArgs e)
        {

            string frmOpenName = "frmClient";

            fmMain myfm = (fmMain)this.ParentForm;

            if (myfm.CheckWindowOpened(frmOpenName))
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                frmClient F = new frmClient();
                F.Text = F.Text;
                F.MdiParent = myfm;
                F.Show();
                F.Location = new Point(0, 0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                EEF.SetMainTab(myfm.tabForms, frmOpenName);

            }
        }

        /// <summary>
        /// Records "ver2121sync" = "done" in the app settings once the table sync reports success.
        /// </summary>
        private void V2121Sync()
        {
            if (V2121TableSync())
                appconfig.SetAppSetting("ver2121sync", "done");
            else
                MessageBox.Show("V2121Sync error", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }


        /// <summary>
        /// Builds one batch of statements containing only what is missing: the C1 (折扣) and D1 (加成)
        /// items, the sellp2–sellp5 and remark columns on items, the sales-type codes 1 (批發) and 2
        /// (零售), so1.sellptype with a default of 1, and email and remark on client. The batch runs
        /// in a single call on its own connection and transaction. Exceptions are caught inside the
        /// method, and the connection is closed afterwards.
        /// </summary>
        private bool V2121TableSync()
        {
            SQLiteConnection objConnection = new SQLiteConnection(DBInfoX.strcnn);
            if (objConnection.State == ConnectionState.Closed) objConnection.Open();

            SQLiteTransaction objTrans = objConnection.BeginTransaction(IsolationLevel.ReadCommitted);
            try
            {
                string pSQL = "";
                string ColCheck = "";
                // Seed rows use dashes and seconds in the timestamp, unlike the slashes and
                // milliseconds written by updateDB.
                string LastUpdDt = EEF.GetDateTimeFromDB().ToString("yyyy-MM-dd HH:mm:ss");

                // Item lookups go through context, while column checks go through
                // EEF.CheckIfColumnExists. Each missing piece adds one statement to pSQL.
                string pCode1 = "C1";           // 折扣
                if (context.items.Where(E => E.barcode == pCode1).Select(E => new { barcode = E.barcode }).FirstOrDefault() == null)
                    pSQL += "insert into items(barcode,barcoded, categoryid,brandid,desc1,costp,sellp1,unit,isstopsale,created,updated)" +
                        "values('" + pCode1 + "','折扣',1,1,'',0,0,'DSC',0,'" + LastUpdDt + "','" + LastUpdDt + "');";

                string pCode2 = "D1";           // 加成
                if (context.items.Where(E => E.barcode == pCode2).Select(E => new { barcode = E.barcode }).FirstOrDefault() == null)
                    pSQL += "insert into items(barcode,barcoded, categoryid,brandid,desc1,costp,sellp1,unit,isstopsale,created,updated)" +
                        "values('" + pCode2 + "','加成',1,1,'',0,0,'PLS',0,'" + LastUpdDt + "','" + LastUpdDt + "');";


                ColCheck = "sellp2";
                if (EEF.CheckIfColumnExists("items", ColCheck) == false)
                    pSQL += "ALTER TABLE items ADD COLUMN '" + ColCheck + "' decimal(53,2) default 0 ; ";

                ColCheck = "sellp3";
                if (EEF.CheckIfColumnExists("items", ColCheck) == false)
                    pSQL += "ALTER TABLE items ADD COLUMN '" + ColCheck + "' decimal(53,2) default 0 ; ";

                ColCheck = "sellp4";
                if (EEF.CheckIfColumnExists("items", ColCheck) == false)
                    pSQL += "ALTER TABLE items ADD COLUMN '" + ColCheck + "' decimal(53,2) default 0 ; ";

                ColCheck = "sellp5";
                if (EEF.CheckIfColumnExists("items", ColCheck) == false)
                    pSQL += "ALTER TABLE items ADD COLUMN '" + ColCheck + "' decimal(53,2) default 0 ; ";

                ColCheck = "remark";
                if (EEF.CheckIfColumnExists("items", ColCheck) == false)
                    pSQL += "ALTER TABLE items ADD COLUMN '" + ColCheck + "' VARCHAR(100) ; ";


                // 銷售別
                string pCType = "sellptype";
                string pCValue = "1";
                if (context.tblcodes.Where(E => E.ctype == pCType && E.cvalue == pCValue).Select(E => new { cname = E.cname }).FirstOrDefault() == null)
                    pSQL += "insert into tblcode(sys,ctype,cname,cvalue,orderseq,useflag,updatedby,updated)" +
                                "values('INVLite','" + pCType + "','批發','" + pCValue + "',1,1,0,'" + LastUpdDt + "');";

                pCValue = "2";
                if (context.tblcodes.Where(E => E.ctype == pCType && E.cvalue == pCValue).Select(E => new { cname = E.cname }).FirstOrDefault() == null)
                    pSQL += "insert into tblcode(sys,ctype,cname,cvalue,orderseq,useflag,updatedby,updated)" +
                                "values('INVLite','" + pCType + "','零售','" + pCValue + "',2,1,0,'" + LastUpdDt + "');";

                // Existing so1 rows get sales type 1 through the column default, which matches the
                // first seeded code.
                ColCheck = "sellptype";
                if (EEF.CheckIfColumnExists("so1", ColCheck) == false)
                    pSQL += "ALTER TABLE so1 ADD COLUMN '" + ColCheck + "' int default 1 ; ";

                ColCheck = "email";
                if (EEF.CheckIfColumnExists("client", ColCheck) == false)
                    pSQL += "alter table client add column " + ColCheck + " varchar(50);";

                ColCheck = "remark";
                if (EEF.CheckIfColumnExists("client", ColCheck) == false)
                    pSQL += "alter table client add column " + ColCheck + " varchar(100);";
                // Runs the batch only when something is missing, so a fully synced database
                // executes nothing.
                if (pSQL.TrimEnd() != "")
                    EEF.rstOpenSqlite(pSQL, objConnection, DBInfoX.strcnn);

                objTrans.Commit();
            }
            catch (Exception)
            {
                // okay, no problem if not exists
            }

            objConnection.Close();

            return true;
        }

    }
}
