/*
 * Manages a line-item grid built on an AxfpSpread control for several forms, and a separate helper
 * for a reference-number text box. The constructor sets the column layout defaults. Init sets how
 * editing behaves, and SetHeaderStyle and SetRowStyle apply per-form headers, locks, cell types
 * and formulas chosen by frmName. Spread events go to the EEBF helpers first; pressing Enter in
 * the barcode column then fills the row from an item lookup, with C1 and D1 rows handled as
 * discount and plus lines. After edits, deletions and the C1 dialog, CD1Amount recalculates the
 * totals and writes them into whichever footer text boxes are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using AxFPSpreadADO;
using Eisk.BusinessEntities;
using Eisk.BusinessLogicLayer;


namespace INVLite
{
    /// <summary>
    /// Adds only Verify on top of sssControls, which moves the grid's current row to the first data
    /// row.
    /// </summary>
    public class sssImportControls : sssControls
    {
        public void Verify()
        {
            sss.Row = 1;
        }
    }

    /// <summary>
    /// Row 0 of the grid is the header row and data rows run from 1 to MaxRows. Column 3 holds the
    /// barcode, 1 the quantity, 5 the price and 6 the amount.
    /// </summary>
    public class sssControls : fmBaseData
    {
        /// <summary>
        /// EEF and EEBF are created in the constructor and shared by every method, so the
        /// constructor must run before any grid handler is called.
        /// </summary>
        EEFunction EEF;
        EEBaseFunction EEBF;

        public sssControls()
        {
            EEF = new EEFunction();
            EEBF = new EEBaseFunction();

            // The grid is created here and can be swapped through the sss property. Init and every
            // handler act on whichever grid that property holds at the time.
            this.sss = new AxFPSpreadADO.AxfpSpread();
            LastCellText = string.Empty;
            // A default TextBox is created so the EEBF key and edit helpers never receive a null
            // input box. txtSearch has no default and stays null unless it is assigned.
            txtInput = new TextBox();
            // Column 3 is the only query column by default, which matches barcodeCol.
            QryCols = new int[] { 3 };
            // These are the editable columns that LeaveCell steps through in order when the next
            // cell is locked.
            InputCols = new int[] { 1, 3, 5, 7, 8 };
            SearchCols = new string[] { "" };
            startCol = 1;
            // With the default lastCol of 8, moving past column 8 wraps the cursor to the next
            // row.
            lastCol = 8;
            barcodeCol = 3;
            priceCol = 5;
            issetActiveRow = true;
        }
        //── Properties ───────────────────────────
        public string CostOrPrice { get; set; }
        /// <summary>
        /// Selects the per-form branch in SetHeaderStyle, SetRowStyle and KeyDownEvent_NotC1. Any
        /// unmatched name, including null, uses the default layout.
        /// </summary>
        public string frmName { get; set; }
        public TextBox txtClientType { get; set; }
        public AxfpSpread sss { get; set; }
        /// <summary>
        /// Written by PreviewKeyDown and read by EditChange, so it holds the cell text as it was
        /// before the current key.
        /// </summary>
        public string LastCellText { get; set; }
        public TextBox txtInput { get; set; }
        public TextBox txtSearch { get; set; }
        public TextBox txtAmount { get; set; }
        public TextBox txtDiscAmount { get; set; }

        public TextBox txtTaxType { get; set; }
        public TextBox txtTaxRate { get; set; }
        public TextBox txtTaxAmt { get; set; }

        public TextBox txtAmountTot { get; set; }
        public TextBox txtQtyTot { get; set; }

        /// <summary>
        /// Passed to the EEBF key and edit helpers as the columns that trigger a lookup.
        /// </summary>
        public int[] QryCols { get; set; }
        public int[] InputCols { get; set; }
        public string[] SearchCols { get; set; }
        public int startCol { get; set; }
        public int lastCol { get; set; }
        public int barcodeCol { get; set; }
        public int priceCol { get; set; }
        /// <summary>
        /// Chooses between EEF.setActiveRow and a plain SetActiveCell when the cursor is moved
        /// after a delete, and is passed to the EEBF helpers.
        /// </summary>
        public bool issetActiveRow { get; set; }
        // Customer selection
        public int sellptype { get; set; }


       /// <summary>
       /// Checks for repeated items and for prices that differ from the stored one during Enter
       /// handling.
       /// </summary>
       Eisk.Helpers.Checker checker = new Eisk.Helpers.Checker();

        /// <summary>
        /// Call this after sss is assigned. It works on the grid instance that is current at the
        /// time of the call.
        /// </summary>
        public void Init()
        {

            EEF.sssInit(sss);

            //set sss.EditMode Properties to Proper Value
            sss.EditModePermanent = false;
            // EditModeReplace makes typing replace the cell's content, and the other flags decide
            // whether arrow keys and Tab leave the grid's edit handling.
            sss.EditModeReplace = true;
            sss.ArrowsExitEditMode = false;
            sss.ProcessTab = false;
            // Protect is turned on so that the per-cell locks set by SetRowStyle take effect.
            sss.Protect = true;
        }


        /// <summary>
        /// After the row is removed, the cursor returns to startCol of the row that now sits at the
        /// active position.
        /// </summary>
        public override void DoGridDeleteRow()
        {
            EEF.DeleteRow(sss);
            if (issetActiveRow)
            {
                EEF.setActiveRow(sss, sss.ActiveRow, startCol);
            }
            else
            {
                sss.SetActiveCell(startCol, sss.ActiveRow);
            }

            // Totals are recomputed so the footer boxes no longer include the deleted row.
            SetFormulaAmount();
        }


        public void DoGridNewLastRow()
        {
            DoGridNewRow(DoGridNewRowType.Append);
            // The new row is always the last one, so MaxRows is the row that gets styled. isNewRow
            // true tells the style helpers that the row is new.
            SetRowStyle(sss.MaxRows, true);
        }

        /// <summary>
        /// EEF inserts the row at the active position, or appends it when Type is Append.
        /// </summary>
        public override void DoGridNewRow(DoGridNewRowType Type = DoGridNewRowType.Insert)
        {
            EEF.DoGridNewRow(sss, sss.ActiveCol, Type, TableName);

            // For a Type that is neither Append nor Insert, rowNo stays 0 and the cursor lands on
            // the header row.
            int rowNo = 0;
            switch (Type)
            {
                case DoGridNewRowType.Append:
                    rowNo = sss.MaxRows;
                    break;
                case DoGridNewRowType.Insert:
                    rowNo = sss.ActiveRow;
                    break;
            }
            sss.SetActiveCell(startCol, rowNo);
        }

        /// <summary>
        /// Rebuilds the grid as a given number of empty, styled rows, for example 5 gives rows 1 to
        /// 5. Zero or a negative count leaves it with no rows.
        /// </summary>
        public void DoGridNewTX(int rows)
        {
            // Redraw is switched off so the grid does not repaint once for every appended row, and
            // it is switched back on at the end.
            sss.ReDraw = false;
            sss.DeleteRows(1, sss.MaxRows);
            sss.MaxRows = 0;
            for (int i = 1; i <= rows; i++)
            {
                DoGridNewLastRow();
            }
            sss.ReDraw = true;
        }


        /// <summary>
        /// Stores the text the EEBF helper returns before the key is handled, so EditChange can
        /// compare against it later.
        /// </summary>
        public void PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            AxfpSpread ssr = (AxfpSpread)sender;
            LastCellText = EEBF.Dosss_PreviewKeyDown(ssr, e);
        }

        /// <summary>
        /// Handles Enter in the barcode column (fill the row), in a column whose header reads PRICE
        /// (check the price), and in the last column (wrap to the next row).
        /// </summary>
        public void KeyDownEvent(object sender, AxFPSpreadADO._DSpreadEvents_KeyDownEvent e)
        {
            // In Browse status the grid ignores keys, so nothing is looked up or recalculated.
            if (this.TBStatus == (int)TBCS.Browse) return;
            AxfpSpread ssr = (AxfpSpread)sender;
            // The shared helper runs first. Its result sets FlagItemBack and decides whether a new
            // row is appended further down.
            ResultDosssEvent result = EEBF.Dosss_KeyDownEvent(ssr, e, QryCols, startCol, lastCol, issetActiveRow, 1);
            FlagItemBack = result.isFlagItemBack;

            // Delete Record
            if (e.keyCode == (int)Keys.Delete)
            {
                // The Delete key clears cell content, so the totals are refreshed.
                SetFormulaAmount();
            }

            if (e.keyCode == Convert.ToInt16(Keys.Enter))
            {

                // The lookup runs on every Enter, whatever the column, because the price check
                // further down also needs the item. It uses the barcode text in the active row,
                // and an unknown barcode gives null.
                item _item = new itemBLL().GetItemByBarcode(EEF.ss_GetText(ssr, barcodeCol, ssr.ActiveRow));

                // Barcode

                if (ssr.ActiveCol == barcodeCol)
                {
                    // The literal 3 is the barcode column in the default layout.
                    checker.ChkItemDouble(ssr, _item, 3);

                    if (_item != null)
                    {

                        // A C1 or D1 row is reset only while the cell is being edited. An ordinary
                        // item fills its row whatever the edit state.
                        if ((_item.barcode == "C1" || _item.barcode == "D1") && sss.CtlEditMode == true)
                        {
                            KeyDownEvent_C1(_item);
                        }
                        if (_item.barcode != "C1" && _item.barcode != "D1")
                        {
                            KeyDownEvent_NotC1(ssr, _item);
                        }

                        // Runs only when an item was found, so an unknown barcode leaves the
                        // totals unchanged.
                        SetFormulaAmount();
                    }
                }
                //
                ///        Check Item Price
                //

                if (EEF.GetText(ssr, ssr.ActiveCol, 0).ToUpper() == "PRICE")
                {
                    if (_item != null)
                    {
                        // The check runs only on ordinary items being edited. It compares the
                        // typed price with sellp1 (null counts as 0) and passes the client type.
                        if (_item.barcode != "C1" && _item.barcode != "D1" && ssr.CtlEditMode == true)
                        {
                            decimal o_price;   // 清空或非數字的單價以 0 檢查
                            decimal.TryParse(EEF.ss_GetText(ssr, ssr.ActiveCol, ssr.ActiveRow), out o_price);
                            decimal _sellp = _item.sellp1 ?? decimal.Zero;
                            checker.ChkItemPrice(_item.barcode, o_price, _sellp, txtClientType.Text);
                        }
                    }
                }

                // Appends a new last row when the EEBF helper asks for one, then puts the cursor
                // one column left of startCol, which is column 0 with the default startCol of 1.
                if (result.isDoGridNewRow)
                {
                    DoGridNewLastRow();
                    ssr.SetActiveCell(startCol - 1, sss.ActiveRow);
                }

                // Enter in the last input column of any row but the last moves to the next row. On
                // the last row the cursor stays where it is.
                if (ssr.ActiveCol == lastCol && ssr.ActiveRow != ssr.MaxRows)
                {
                    ssr.SetActiveCell(startCol - 1, sss.ActiveRow + 1);
                }
            }
        }

        /// <summary>
        /// Fills the row from the item: unit in column 2, barcoded in column 4 and desc1 in column
        /// 7, then the price or cost in column 5.
        /// </summary>
        private void KeyDownEvent_NotC1(AxfpSpread ssr, item _item)
        {
            EEF.SetText(ssr, 2, ssr.ActiveRow, _item.unit);
            EEF.SetText(ssr, 4, ssr.ActiveRow, _item.barcoded);

            EEF.SetText(ssr, 7, ssr.ActiveRow, _item.desc1);

            // Removing the column 5 formula lets the loaded price sit in the cell as a plain
            // value. frmPA also clears the column 8 formula. The three update and adjust forms
            // keep their formulas.
            switch (frmName)
            {
                case "frmPA":
                    EEF.SetFormula(sss, 5, sss.ActiveRow, "");
                    EEF.SetFormula(sss, 8, sss.ActiveRow, "");
                    break;
                case "frmCostUpdateBarcode":
                    break;
                case "frmPriceUpdateBarcode":
                    break;
                case "frmStockAdjust":
                    break;
                default:
                    EEF.SetFormula(sss, 5, sss.ActiveRow, "");
                    break;
            }


            if (CostOrPrice == "Price")
            {
                // 因為有用到數量乘數，都只抓進價 or 售價1
                decimal seqnum = 1;
                // A sellptype other than 1 or 2 leaves the price at 0. A null sellp1 or sellp2
                // also counts as 0.
                decimal orig_price = 0;
                // Customer selection
                switch (sellptype)
                {
                    case 1:
                        orig_price = _item.sellp1 ?? decimal.Zero;
                        break;
                    case 2:
                        orig_price = _item.sellp2 ?? decimal.Zero;
                        break;
                    default:
                        break;
                }
                // seqnum stays 1, so the text written is the chosen price itself. For example, a
                // sellp2 of 12.5 writes "12.5".
                string CalPrice = (orig_price * seqnum).ToString();
                EEF.SetText(sss, 5, sss.ActiveRow, CalPrice);
            }

            else if (CostOrPrice == "Cost")
            {
                // When CostOrPrice is neither "Price" nor "Cost", column 5 is left as it was.
                string CalPrice = (Convert.ToDecimal(_item.costp)).ToString();
                EEF.SetText(sss, 5, sss.ActiveRow, CalPrice);
            }
        }

        /// <summary>
        /// Turns the active row into a C1 or D1 row: price cleared, quantity set to 0, price
        /// formula removed, and a placeholder written in column 2 with a label in column 4.
        /// </summary>
        private void KeyDownEvent_C1(item _item)
        {
            EEF.SetText(sss, 5, sss.ActiveRow, "");

            EEF.SetText(sss, 1, sss.ActiveRow, "0");
            EEF.SetFormula(sss, 5, sss.ActiveRow, "");

            // fC1_Show treats the column-2 placeholders DSC and PLS as an empty entry.
            if (_item.barcode == "C1")
            {
                sss.SetText(2, sss.ActiveRow, "DSC");
                sss.SetText(4, sss.ActiveRow, "DISCOUNTS");
            }

            else if (_item.barcode == "D1")
            {
                sss.SetText(2, sss.ActiveRow, "PLS");
                sss.SetText(4, sss.ActiveRow, "PLUSES");
            }
        }

        public void KeyUpEvent(object sender, AxFPSpreadADO._DSpreadEvents_KeyUpEvent e)
        {
            // Like KeyDownEvent, this does nothing in Browse status.
            if (this.TBStatus == (int)TBCS.Browse) return;
            EEBF.Dosss_KeyUpEvent(sss, e, QryCols, txtInput);
            // FlagItemBack is cleared after every key release, so it only lasts from a KeyDown to
            // the EditChange events that follow it.
            FlagItemBack = false;
            string _barcode = EEF.ss_GetText(sss, barcodeCol, sss.ActiveRow);
            if (e.keyCode == (int)Keys.F4 && sss.ActiveCol == 5)
            {
                // 查價 F4

                // Check if this is Discount or Plus item !
                if (_barcode == "C1" || _barcode == "D1")
                {
                    // The C1 dialog opens only for C1 and D1 rows. F4 on an ordinary item does
                    // nothing here.
                    fC1_Show();
                }
            }
        }

        /// <summary>
        /// Runs after the EEBF helper so the cursor moves below override its choice of cell.
        /// </summary>
        public void LeaveCell(object sender, AxFPSpreadADO._DSpreadEvents_LeaveCellEvent e)
        {
            //需要先轉型..
            AxfpSpread ssr = (AxfpSpread)sender;
            EEBF.Dosss_LeaveCell(ssr, e, txtInput, txtSearch, issetActiveRow);
            // When the target cell is locked, the cursor jumps to the neighbouring input column in
            // the direction of travel.
            if (EEF.GetCellLock(ssr, e.newCol, e.newRow) == true)
            {   //用於切換欄位
                // A column missing from InputCols counts as index 0, so moving right from it goes
                // to InputCols[1].
                int setIndex = Array.IndexOf(InputCols, e.col);
                //== -1 表示沒有找到
                if (setIndex == -1) setIndex = 0;
                int setCol = InputCols[setIndex];

                // Example with the default InputCols {1,3,5,7,8}: leaving column 3 for locked
                // column 4 finds index 1 and jumps to column 5. Moving left from 5 to 4 jumps to
                // column 3.
                if (e.newCol > e.col && setIndex != InputCols.Length - 1)
                {
                    ssr.SetActiveCell(InputCols[setIndex + 1], e.newRow);
                }
                else if (e.newCol < e.col && setIndex != 0)
                {
                    ssr.SetActiveCell(InputCols[setIndex - 1], e.newRow);
                }
                else if (e.newCol == ssr.MaxCols && e.newCol > e.col)
                {
                    // Moving right into the grid's last column from the last input column goes to
                    // the first input column of the next row.
                    ssr.SetActiveCell(InputCols[0], e.newRow + 1);
                }
            }
            // This check runs after the lock handling. Any move past lastCol goes to column 1 of
            // the next row instead.
            if (e.newCol > lastCol)
            {
                //結論:換到下排:    
                if (e.newRow != ssr.MaxRows)
                {
                    ssr.SetActiveCell(1, e.newRow + 1);
                }
                else
                {  //如果原本就在最後一筆:就被折回原本位置
                    // On the last row, the cursor is held at lastCol rather than going past the
                    // end.
                    ssr.SetActiveCell(lastCol, ssr.MaxRows);
                }
            }
        }

        public void EditChange(object sender, AxFPSpreadADO._DSpreadEvents_EditChangeEvent e)
        {
            AxfpSpread ssr = (AxfpSpread)sender;
            // LastCellText from PreviewKeyDown and FlagItemBack from KeyDownEvent are passed
            // through here.
            EEBF.Dosss_EditChange(ssr, e, InputCols, QryCols, SearchCols, this.txtInput, this.txtSearch, LastCellText, FlagItemBack, TBStatus);
        }

        public void EditModeEvent(object sender, AxFPSpreadADO._DSpreadEvents_EditModeEvent e)
        {
            //should be done before any other process
            AxfpSpread ssr = (AxfpSpread)sender;
            // The shared handler runs first. Totals are recomputed only when mode is 0.
            EEBF.Dosss_EditModeEvent(ssr, e, QryCols);
            if (e.mode == 0)
            {
                SetFormulaAmount();
            }
        }

        public void Enter(object sender, System.EventArgs e)
        {
            AxfpSpread ssr = (AxfpSpread)sender;
            // The EEBF helper handles the grid gaining focus and uses issetActiveRow.
            EEBF.Dosss_Enter(ssr, e, issetActiveRow);
            
        }

        /// <summary>
        /// The array is indexed [column, row - 1] and column index 0 is never filled. For example,
        /// cell (5, 1) ends up at [5, 0].
        /// </summary>
        public object[,] GetArray()
        {
            // Although it is declared object[,], the array is really string[,], so its elements
            // are strings.
            object[,] _array = new string[sss.MaxCols + 1, sss.MaxRows];
            for (int _row = 1; _row <= sss.MaxRows; _row++)
            {
                for (int _col = 1; _col <= sss.MaxCols; _col++)
                {
                    if (EEF.GetCellType(sss, _col, _row) == FPSpreadADO.CellTypeConstants.CellTypeNumber)
                    {
                        // Number cells lose their thousands separators, so "1,234.50" becomes
                        // "1234.50".
                        _array[_col, _row - 1] = EEF.GetText(sss, _col, _row).Replace(",", "");
                    }
                    else
                    {
                        _array[_col, _row - 1] = EEF.GetText(sss, _col, _row);
                    }
                }
            }
            return _array;
        }

        public List<String> GetItemList()
        {
            List<String> ItemList = new List<String>();
            for (int i = 1; i <= sss.MaxRows; i++)
            {
                // Blank barcode cells are skipped, but the text added is not trimmed. Duplicates
                // and C1/D1 rows are included.
                if (EEF.GetText(sss, barcodeCol, i).Trim() != "") { ItemList.Add(EEF.GetText(sss, barcodeCol, i)); }
            }
            return ItemList;
        }
 
        public void SetC1QtyTo0()
        {
            for (int ColOneRow = 1; ColOneRow <= sss.MaxRows; ColOneRow++)
            {
                // The match is exact and case-sensitive, and only the quantity in column 1 is
                // changed.
                if (new[] { "C1", "D1" }.Contains(EEF.GetText(sss, barcodeCol, ColOneRow)))
                {
                    EEF.SetText(sss, 1, ColOneRow, "0");
                }
            }
        }

        public void SetFormulaAmount()
        {
            CD1Amount();
        }

        /// <summary>
        /// Only frmTripleForm has its own header layout. Every other form name leaves the headers
        /// as they are.
        /// </summary>
        public void SetHeaderStyle()
        {
            switch (frmName)
            {
                case "frmTripleForm":
                    SetHeaderStyleTripleForm();
                    break;
                default:
                    break;
            }
        }

        private void SetHeaderStyleTripleForm()
        {
            // Nine columns, in the same order as the default row layout: quantity, unit,
            // name/barcode, spec, unit price, amount and remark, plus two more.
            sss.MaxCols = 9;
            sss.Width = 900;
            sss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;
            sss.set_RowHeight(-1, 22.0);
            sss.set_ColWidth(0, 3.0);
            sss.set_ColWidth(1, 7.0);
            sss.SetText(1, 0, "數量");
            // A width of 0 hides the unit column, and columns 8 and 9 further down get a width
            // near zero.
            sss.set_ColWidth(2, 0.0);
            sss.SetText(2, 0, "單位");
            sss.set_ColWidth(3, 30.0);
            sss.SetText(3, 0, "品名");
            // The tag marks column 3 as the barcode column.
            EEF.SetCellTag(sss, 3, 0, "Barcode");
            sss.set_ColWidth(4, 40.0);
            sss.SetText(4, 0, "規格");
            sss.set_ColWidth(5, 9.0);
            sss.SetText(5, 0, "單價");
            sss.set_ColWidth(6, 10.0);
            sss.SetText(6, 0, "金額");
            sss.set_ColWidth(7, 23.0);
            sss.SetText(7, 0, "備註");
            // Limits column 7 entries to 100 characters for row -1.
            EEF.setCellEditLength(sss, 7, -1, 100);
            sss.set_ColWidth(8, 0.0065);
            sss.SetText(8, 0, "Amount");
            sss.set_ColWidth(9, 0.0065);
            sss.SetText(9, 0, "Old Barcode");

        }

        /// <summary>
        /// Every branch unlocks the columns meant for typing and locks the columns that are filled
        /// in or calculated. In the default branch, columns 1, 3 and 5 are open, matching the first
        /// three InputCols.
        /// </summary>
        public void SetRowStyle(int row, bool isNewRow)
        {
            switch (frmName)
            {
                case "frmPA":
                    EEF.setCellLock(sss, 1, row, false);
                    EEF.setCellLock(sss, 2, row, true);
                    EEF.setCellLock(sss, 3, row, false);
                    EEF.setCellLock(sss, 4, row, true);
                    EEF.setCellLock(sss, 5, row, false);
                    EEF.setCellLock(sss, 6, row, true);
                    EEF.setCellLock(sss, 7, row, false);
                    EEF.setCellLock(sss, 8, row, true);
                    EEF.setCellLock(sss, 9, row, true);

                    // Quantity and price columns get the Number type, and unit, name and spec get
                    // Text. The numeric arguments are passed to EEF.setCellType unchanged.
                    EEF.setCellType(sss, 1, row, "Number", isNewRow, 0, 0, true);
                    EEF.setCellType(sss, 2, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 3, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 4, row, "Text", isNewRow, -99999999999, 0, false);

                    EEF.setCellType(sss, 5, row, "Number", isNewRow, 0, 4, true);
                    EEF.setCellType(sss, 6, row, "Number", isNewRow, 0, 2, true);
                    EEF.setCellType(sss, 7, row, "Number", isNewRow, 0, 4, true);
                    EEF.setCellType(sss, 8, row, "Number", isNewRow, 0, 2, true);
                    EEF.setCellType(sss, 9, row, "Number", isNewRow, 0, 2, true);

                    // Columns 10 and 11 get a cell type here even though none of the header code
                    // shown sets the grid that wide.
                    EEF.setCellType(sss, 10, row, "Number", isNewRow, 0, 2, false);
                    EEF.setCellType(sss, 11, row, "Number", isNewRow, 0, 2, false);

                    // In spreadsheet letters A is column 1, E column 5, F column 6, G column 7 and
                    // H column 8. So column 6 is quantity × price, column 8 is quantity × column
                    // 7, and column 9 is column 6 minus column 8.
                    EEF.SetFormula(sss, 6, row, "A#*E#");
                    EEF.SetFormula(sss, 8, row, "A#*G#");
                    EEF.SetFormula(sss, 9, row, "F#-H#");
                    break;
                // Both update forms lock columns 2 to 4 and leave columns 1 and 5 editable, and
                // they set no formula.
                case "frmPriceUpdateBarcode":
                    EEF.setCellLock(sss, 1, row, false);
                    EEF.setCellLock(sss, 2, row, true);
                    EEF.setCellLock(sss, 3, row, true);
                    EEF.setCellLock(sss, 4, row, true);
                    EEF.setCellLock(sss, 5, row, false);

                    EEF.setCellType(sss, 1, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 2, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 3, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 4, row, "Number", isNewRow, 0, 4, true);
                    EEF.setCellType(sss, 5, row, "Number", isNewRow, 0, 4, true);

                    break;
                case "frmCostUpdateBarcode":
                    EEF.setCellLock(sss, 1, row, false);
                    EEF.setCellLock(sss, 2, row, true);
                    EEF.setCellLock(sss, 3, row, true);
                    EEF.setCellLock(sss, 4, row, true);
                    EEF.setCellLock(sss, 5, row, false);

                    EEF.setCellType(sss, 1, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 2, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 3, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 4, row, "Number", isNewRow, 0, 4, true);
                    EEF.setCellType(sss, 5, row, "Number", isNewRow, 0, 4, true);

                    
                    break;
                case "frmTripleForm":
                    EEF.setCellLock(sss, 1, row, false);
                    EEF.setCellLock(sss, 2, row, true);
                    EEF.setCellLock(sss, 3, row, false);
                    EEF.setCellLock(sss, 4, row, true);
                    EEF.setCellLock(sss, 5, row, false);
                    EEF.setCellLock(sss, 6, row, true);
                    EEF.setCellLock(sss, 7, row, false);
                    EEF.setCellLock(sss, 8, row, true);
                    EEF.setCellLock(sss, 9, row, true);

                    EEF.setCellType(sss, 1, row, "Number", isNewRow, 0, 0, true);
                    EEF.setCellType(sss, 2, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 3, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 4, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 5, row, "Number", isNewRow, 0, 0, true);
                    EEF.setCellType(sss, 6, row, "Number", isNewRow, 0, 0, true);
                    EEF.setCellType(sss, 7, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 8, row, "Number", isNewRow, 0, 0, true);
                    EEF.setCellType(sss, 9, row, "Text", isNewRow, -99999999999, 0, false);

                    EEF.SetFormula(sss, 6, row, "A#*E#");
                    break;
                // The import layout leaves every one of the five columns open for editing.
                case "frmItemsImport":
                    EEF.setCellLock(sss, 1, row, false);
                    EEF.setCellLock(sss, 2, row, false);
                    EEF.setCellLock(sss, 3, row, false);
                    EEF.setCellLock(sss, 4, row, false);
                    EEF.setCellLock(sss, 5, row, false);

                    EEF.setCellType(sss, 1, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 2, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 3, row, "Number", isNewRow, 0, 0, true);
                    EEF.setCellType(sss, 4, row, "Number", isNewRow, 0, 0, true);
                    EEF.setCellType(sss, 5, row, "Number", isNewRow, 0, 0, true);

                    break;
                default:
                    EEF.setCellLock(sss, 1, row, false);
                    EEF.setCellLock(sss, 2, row, true);
                    EEF.setCellLock(sss, 3, row, false);
                    EEF.setCellLock(sss, 4, row, true);
                    EEF.setCellLock(sss, 5, row, false);
                    EEF.setCellLock(sss, 6, row, true);
                    EEF.setCellLock(sss, 7, row, true);

                    EEF.setCellType(sss, 1, row, "Number", isNewRow, 0, 0, true);
                    EEF.setCellType(sss, 2, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 3, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 4, row, "Text", isNewRow, -99999999999, 0, false);
                    EEF.setCellType(sss, 5, row, "Number", isNewRow, 0, 4, true);
                    EEF.setCellType(sss, 6, row, "Number", isNewRow, 0, 2, true);
                    EEF.setCellType(sss, 7, row, "Number", isNewRow, 0, 2, true);

                    // Gives the amount in column 6 as quantity × price, which Amount later adds
                    // up.
                    EEF.SetFormula(sss, 6, row, "A#*E#");
                    break;
            }
        }


        /// <summary>
        /// Opens the C1 dialog modally for the active row, writes the returned value into column 2,
        /// and recomputes the totals.
        /// </summary>
        private void fC1_Show()
        {
            FrmC1 FrmC1 = null;
            if (FrmC1 == null)
            {
                FrmC1 = new FrmC1();
                string _barcode = EEF.ss_GetText(sss, 3, sss.ActiveRow);
                if (_barcode == "C1")
                {
                    // The dialog receives the current column-2 entry, or an empty string when the
                    // cell still holds the placeholder.
                    FrmC1.RefToForm = (EEF.ss_GetText(sss, 2, sss.ActiveRow) == "DSC" ? "" : EEF.ss_GetText(sss, 2, sss.ActiveRow));
                }
                else if (_barcode == "D1")
                {
                    FrmC1.RefToForm = (EEF.ss_GetText(sss, 2, sss.ActiveRow) == "PLS" ? "" : EEF.ss_GetText(sss, 2, sss.ActiveRow));
                }

                FrmC1.ShowInTaskbar = false;
                // ShowDialog blocks until the dialog closes, so RefToForm is read only after the
                // user is done.
                FrmC1.ShowDialog(this);
                // An empty result puts the placeholder back and clears the price and its formula.
                if (FrmC1.RefToForm.Trim() == "")
                {
                    if (_barcode == "C1")
                    {
                        sss.SetText(2, sss.ActiveRow, "DSC");
                    }
                    else if (_barcode == "D1")
                    {
                        sss.SetText(2, sss.ActiveRow, "PLS");
                    }
                    sss.SetText(5, sss.ActiveRow, "");
                    EEF.SetFormula(sss, 5, sss.ActiveRow, "");
                }
                else
                {
                    sss.SetText(2, sss.ActiveRow, FrmC1.RefToForm);
                }

                // The dialog is disposed only after RefToForm has been read.
                FrmC1.Dispose();
                FrmC1 = null;
                CD1Amount();
            }
        }

        private void CD1Amount()
        // 計算C1與D1金額，疊加到預設C1與D1基數
        {
            // Layout is suspended while both steps run and resumed afterwards.
            sss.SuspendLayout();
            // The column numbers passed in match the layout: 2 for the percentages or placeholder,
            // 3 for the barcode, 5 for the price, 6 and 8 for amounts.
            EEF.CD1New(sss, 2, 3, 5, 6, 8, 8, true);
            // Totals are read from column 6 after CD1New has run.
            Amount(6);
            sss.ResumeLayout();
        }

        /// <summary>
        /// Adds up column colAmount and column 1 over every row and writes the results to the
        /// footer boxes that are not null.
        /// </summary>
        private void Amount(int colAmount)
        {
            int col = colAmount;
            double Sum = 0.0;
            double Cd1Amount = 0.0;
            double Aggr_DiscAmount = 0.0;
            int Qty = 0;
            int ItemRow = 0;

            // Sum holds the amounts of ordinary rows since the last C1 or D1 row, and each C1/D1
            // row resets it to 0.
            for (int j = 1; j <= sss.MaxRows; j++)
            {
                sss.Row = j;
                string _barcode = EEF.ss_GetText(sss, 3, j);
                if (_barcode == "C1" || _barcode == "D1")
                {
                    Sum = 0;
                    double OriginC1D1Amount = 0;
                    // A C1/D1 row whose amount does not parse adds 0 to the total.
                    if (double.TryParse(EEF.GetValue(sss, col, j), out OriginC1D1Amount))
                    {
                        OriginC1D1Amount = Convert.ToDouble(EEF.GetValue(sss, col, j));
                        string[] DiscPercList = EEF.GetText(sss, 2, j).Split(',');
                        double CaledDiscPerc = 0;
                        int Chk1stPerc = 0;
                        foreach (string DisPerc in DiscPercList)
                        {
                            double DisPercSingle = 1;
                            if (double.TryParse(DisPerc, out DisPercSingle))
                            {
                                DisPercSingle = 1 - ((DisPercSingle) * 0.01);
                                if (Chk1stPerc == 0)
                                {
                                    CaledDiscPerc = DisPercSingle;
                                }
                                else
                                {
                                    CaledDiscPerc *= DisPercSingle;
                                }
                                ++Chk1stPerc;
                            }
                        }
                    }
                    // An empty price on a C1/D1 row is written back as "0.000", so the GetValue
                    // conversion below has a value to read.
                    EEF.SetText(sss, 5, j, EEF.GetText(sss, 5, j) == "" ? "0.000" : EEF.GetText(sss, 5, j));
                    // Sum is already 0 at this point, so only the row's own amount is added.
                    // Example: items of 100 and 50, then a C1 row with 135, then an item of 20
                    // give a Cd1Amount of 135 and a final Sum of 20, for a total of 155.
                    Cd1Amount += Sum + OriginC1D1Amount;
                    Aggr_DiscAmount += Convert.ToDouble(EEF.GetValue(sss, 5, j));
                }
                else
                {
                    // Ordinary rows add their amount and their quantity. Text that does not parse
                    // counts as 0.
                    double Sum2 = 0;
                    if (double.TryParse(EEF.GetValue(sss, col, j), out Sum2))
                    {
                        Sum2 = Convert.ToDouble(EEF.GetValue(sss, col, j));
                    }
                    Sum += Sum2;
                    ItemRow++;
                    //  Qty
                    int Qty2 = 0;
                    // Only whole numbers count, so a quantity such as "1.5" adds 0.
                    if (int.TryParse(EEF.GetValue(sss, 1, j), out Qty2))
                    {
                        Qty2 = Convert.ToInt32(EEF.GetValue(sss, 1, j));
                    }
                    Qty += Qty2;
                }
            }

            // The format rounds to whole units, so 1234.56 is shown as "$1,235".
            if (txtAmount != null) { txtAmount.Text = (Cd1Amount + Sum).ToString("$#,##0"); }
            if (txtDiscAmount != null) { txtDiscAmount.Text = Aggr_DiscAmount.ToString("$#,##0"); }
            // The tax helpers work from the already formatted amount text, and they run only when
            // both the amount box and the tax type box are set.
            if (txtAmount != null && txtTaxType != null)
            {
                txtTaxAmt.Text = EEF.fCalTaxAmt(txtAmount.Text, txtTaxType.Text, txtTaxRate.Text);
                txtAmountTot.Text = EEF.fCalAmountTot(txtAmount.Text, txtTaxType.Text, txtTaxRate.Text);
            }
            // The quantity total leaves out C1 and D1 rows.
            if (txtQtyTot != null)
            {
                txtQtyTot.Text = (Qty).ToString("#,##0");
            }
        }

    }

    /// <summary>
    /// Shows a length indicator while a reference-number text box is edited and hides it when the
    /// box loses focus.
    /// </summary>
    public class txtRefNoControls : fmBaseData
    {
        EEFunction EEF;

        public TextBox txtRefNo { get; set; }
        public TextBox idTextBox { get; set; }
        public Label lblLength { get; set; }

        public string TableName { get; set; }
        public string IDFieldName { get; set; }


        /// <summary>
        /// Defaults to true in the constructor.
        /// </summary>
        public bool isChkRefNoDouble { get; set; }

        public txtRefNoControls()
        {
            EEF = new EEFunction();


            #region "Variable initial "
            isChkRefNoDouble = true;
            #endregion
        }

        public void PreviewKeyDownC(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// lblLength must be assigned before this handler or TextChanged fires.
        /// </summary>
        public void Leave(object sender, System.EventArgs e)
        {
            //数量长度
            lblLength.Visible = false;
        }

        public void TextChanged(object sender, System.EventArgs e)
        {
            // The sender must be a TextBox, because this cast does not check the type.
            TextBox tbText = (TextBox)sender;
            //数量长度
            EEF.MaxLengthInfo(tbText, lblLength, 1);
        }
    }

}
