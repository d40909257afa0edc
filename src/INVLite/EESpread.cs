/*
 * Manages a spreadsheet-style ActiveX grid (AxfpSpread) for item-entry forms. The nested
 * ssControls class holds the grid, its column settings and the header text boxes. It hands row
 * insertion, deletion, cell locks, cell types and formulas to an EEFunction instance, and key
 * handling to an EEBaseFunction instance. The host sets frmName, which picks a column layout in
 * SetHeaderStyle and the matching lock, type and formula pattern in SetRowStyle, so both methods
 * key off the same string. Rows are added through DoGridNewLastRow, which styles each row right
 * after appending it, and DoGridNewTX rebuilds the grid from empty that way.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using ADODB;
using Eisk.Helpers;
using FPSpreadADO;
using AxFPSpreadADO;

namespace INVLite
{
    /// <summary>
    /// Only contains the nested ssControls grid helper.
    /// </summary>
    class EESpread
    {
        /// <summary>
        /// Grid controller built on fmBaseData, whose TableName, TBStatus and FlagItemBack members
        /// it reads or writes. The constructor sets up the seven-column SO/PO defaults; hosts
        /// change frmName and the column settings for other layouts.
        /// </summary>
        public class ssControls : fmBaseData
        {
            Eisk.Helpers.Checker checker = new Checker();
            /// <summary>
            /// Does the cell-level work here: inserting and deleting rows, moving the active row,
            /// locking cells, setting cell types and formulas, and reading or writing cell text.
            /// </summary>
            EEFunction LGF;
            /// <summary>
            /// Handles the grid's key events; its results feed LastCellText, FlagItemBack and
            /// new-row creation.
            /// </summary>
            EEBaseFunction LGBF;

            public ssControls()
            {
                LGF = new EEFunction();
                LGBF = new EEBaseFunction();

                this.sss = new AxFPSpreadADO.AxfpSpread();
                this.LastCellText = string.Empty;
                this.txtInput = new System.Windows.Forms.TextBox();

                // Defaults match the SO/PO layout (Qty, Unit, Barcode, Article, Price or Cost,
                // Amount, Old Amount). Column 3, the barcode, is the query column passed to the
                // key handler.
                this.QryCols = new int[] { 3 };
                this.InputCols = new int[] { 1, 3, 5, 7 };
                this.SearchCols = new string[] { "" };

                // startCol is where the cursor lands after a row is added or deleted. startCol and
                // lastCol are both passed to the key handler.
                startCol = 1;
                lastCol = 7;
                barcodeCol = 3;
                priceCol = 5;

                issetActiveRow = true; //default for SO, PO
            }

            /// <summary>
            /// Used as a header caption only in the PA layout: column 5 shows it as is, and column
            /// 7 shows it after "Adjust". The other layouts hard-code Price or Cost.
            /// </summary>
            public string CostOrPrice { get; set; }

            /// <summary>
            /// Chooses the layout in SetHeaderStyle and SetRowStyle. An unmatched name leaves the
            /// headers untouched but gives rows the default SO/PO pattern.
            /// </summary>
            public string frmName { get; set; }
            //from frmItemSearch
            public TextBox txtClientType { get; set; }
            public AxfpSpread sss { get; set; }
            /// <summary>
            /// Overwritten on every PreviewKeyDown with the text the key helper returns.
            /// </summary>
            public string LastCellText { get; set; }
            public TextBox txtInput { get; set; }
            public TextBox txtSearch { get; set; }
            /// <summary>
            /// Optional. Amount writes a total to this box and to txtDiscAmount only when each is
            /// not null.
            /// </summary>
            public TextBox txtAmount { get; set; }
            public TextBox txtDiscAmount { get; set; }
            public int[] QryCols { get; set; }
            public int[] InputCols { get; set; }
            public string[] SearchCols { get; set; }
            public int startCol { get; set; }
            public int lastCol { get; set; }
            public int barcodeCol { get; set; }
            public int priceCol { get; set; }
            /// <summary>
            /// When true, DoGridDeleteRow reselects through LGF.setActiveRow; when false, it only
            /// moves the active cell to startCol.
            /// </summary>
            public bool issetActiveRow { get; set; }


            /// <summary>
            /// Deletes the active row, puts the cursor back at startCol on the row that is now
            /// active, then refreshes the totals.
            /// </summary>
            public override void DoGridDeleteRow()
            {
                LGF.DeleteRow(sss);
                if (issetActiveRow)
                {
                    LGF.setActiveRow(sss, sss.ActiveRow, startCol);
                }
                else
                {
                    sss.SetActiveCell(startCol, sss.ActiveRow);
                }
                SetFormulaAmount();
            }
            /// <summary>
            /// Appends one row at the bottom and styles it.
            /// </summary>
            public void DoGridNewLastRow()
            {
                DoGridNewRow(DoGridNewRowType.Append);
                // Must run after the append, because sss.MaxRows then points at the new row; true
                // marks it as a new row for the cell-type setup.
                SetRowStyle(sss.MaxRows, true);
            }

            /// <summary>
            /// Adds a row through LGF, then moves the cursor to startCol of the row just created.
            /// </summary>
            public override void DoGridNewRow(DoGridNewRowType Type = DoGridNewRowType.Insert)
            {
                LGF.DoGridNewRow(sss, sss.ActiveCol, Type, TableName);
                int n = 0;
                switch (Type)
                {
                    case DoGridNewRowType.Append:
                        n = sss.MaxRows;
                        break;
                    case DoGridNewRowType.Insert:
                        n = sss.ActiveRow;
                        break;
                }
                // Append puts the cursor on the last row; Insert puts it on the active row. For
                // example, appending to a 4-row grid lands on (startCol, 5).
                sss.SetActiveCell(startCol, n);
            }

            /// <summary>
            /// Resets the grid to exactly `rows` blank, styled rows. For example, rows = 3 leaves
            /// MaxRows at 3, and rows &lt;= 0 leaves an empty grid.
            /// </summary>
            public void DoGridNewTX(int rows)
            {
                // Painting is suspended while all rows are rebuilt and switched back on at the
                // end.
                sss.ReDraw = false;
                // Deleting every row and setting MaxRows to 0 makes the appends start again from
                // row 1.
                sss.DeleteRows(1, sss.MaxRows);
                sss.MaxRows = 0;
                for (int i = 1; i <= rows; i++)
                {
                    DoGridNewLastRow();
                }
                sss.ReDraw = true;
            }

            /// <summary>
            /// Records the cell text the key helper returns before the key is processed.
            /// </summary>
            public void PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
            {
                AxfpSpread MySender = (AxfpSpread)sender;
                LastCellText = LGBF.Dosss_PreviewKeyDown(MySender, e);
            }

            /// <summary>
            /// Passes key presses to the key helper, except in View status, and acts on the result
            /// it returns.
            /// </summary>
            public void KeyDownEvent(object sender, _DSpreadEvents_KeyDownEvent e)
            {
                if (TBStatus == Handling.eTBStatus.View) return;
                AxfpSpread MySender = (AxfpSpread)sender;
                ResultDosssEvent MySenderResult;
                int gridTBStatus = 1; //SO,PO
                MySenderResult = LGBF.Dosss_KeyDownEvent(MySender, e, QryCols, startCol, lastCol, issetActiveRow, gridTBStatus);
                FlagItemBack = MySenderResult.isFlagItemBack; //backup Flag for fmSO
                // On Enter, when the helper asks for a new row, DoGridNewLastRow moves the cursor
                // to the new last row. The cursor then shifts one column left of startCol on that
                // row, which is column 0 with the default startCol of 1.
                if (e.keyCode == (int)Keys.Enter && MySenderResult.isDoGridNewRow)
                {
                    DoGridNewLastRow();
                    MySender.SetActiveCell(startCol - 1, sss.ActiveRow);
                }
            }



            public void KeyUpEvent(object sender, _DSpreadEvents_KeyUpEvent e)
            {

            }

            public void LeaveCell(object sender, _DSpreadEvents_LeaveCellEvent e)
            {

            }

            public void EditChange(object sender, _DSpreadEvents_EditChangeEvent e)
            {

            }

            public void EditModeEvent(object sender, _DSpreadEvents_EditModeEvent e)
            {

            }

            public void Enter(object sender, EventArgs e)
            {

            }

            public void SetFormulaAmount()
            {

            }

            /// <summary>
            /// Builds the header row, row 0, for the layout named by frmName. frmSR and
            /// frmStockAdjust share the SO layout, and frmPO and frmPR share the PO layout.
            /// </summary>
            public void SetHeaderStyle()
            {
                switch (frmName)
                {
                    case "frmSR":
                    case "frmStockAdjust":
                        SetHeaderStyleSO();
                        break;
                    case "frmPO":
                    case "frmPR":
                        SetHeaderStylePO();
                        break;
                    case "frmPA":
                        SetHeaderStylePA();
                        break;
                    case "frmPriceUpdateBarcode":
                        SetHeaderStylePriceUpdateBarcode();
                        break;
                    case "frmCostUpdateBarcode":
                        SetHeaderStyleCostUpdateBarcode();
                        break;
                }
            }

            /// <summary>
            /// Seven columns whose captions are written into row 0. It differs from the PO layout
            /// only in the column 5 caption, Price instead of Cost.
            /// </summary>
            private void SetHeaderStyleSO()
            {
                sss.MaxCols = 7;
                this.sss.Width = 824;
                sss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;
                sss.set_RowHeight(-1, 15);
                sss.set_ColWidth(0, 3);
                sss.set_ColWidth(1, 8);
                sss.SetText(1, 0, "Qty");
                sss.set_ColWidth(2, 9);
                sss.SetText(2, 0, "Unit");
                sss.set_ColWidth(3, 23);
                sss.SetText(3, 0, "Barcode");
                sss.set_ColWidth(4, 33);
                sss.SetText(4, 0, "Article");
                sss.set_ColWidth(5, 11);
                sss.SetText(5, 0, "Price");
                sss.set_ColWidth(6, 12);
                sss.SetText(6, 0, "Amount");
                // A width of 0 hides Old Amount.
                sss.set_ColWidth(7, 0);
                sss.SetText(7, 0, "Old Amount");
            }

            /// <summary>
            /// Same as the SO layout except that column 5 is captioned Cost.
            /// </summary>
            private void SetHeaderStylePO()
            {
                sss.MaxCols = 7;
                this.sss.Width = 824;
                sss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;
                sss.set_RowHeight(-1, 15);
                sss.set_ColWidth(0, 3);
                sss.set_ColWidth(1, 8);
                sss.SetText(1, 0, "Qty");
                sss.set_ColWidth(2, 9);
                sss.SetText(2, 0, "Unit");
                sss.set_ColWidth(3, 23);
                sss.SetText(3, 0, "Barcode");
                sss.set_ColWidth(4, 33);
                sss.SetText(4, 0, "Article");
                sss.set_ColWidth(5, 11);
                sss.SetText(5, 0, "Cost");
                sss.set_ColWidth(6, 12);
                sss.SetText(6, 0, "Amount");
                sss.set_ColWidth(7, 0);
                sss.SetText(7, 0, "Old Amount");
            }

            /// <summary>
            /// Eleven columns: the SO-style columns, then the adjustment columns 7 to 9, then
            /// columns 10 and 11, which are hidden at width 0 and have no caption.
            /// </summary>
            private void SetHeaderStylePA()
            {
                sss.MaxCols = 11;
                this.sss.Width = 824;
                sss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;
                sss.set_RowHeight(-1, 15);
                // The header row is taller than the 15 used by SetHeaderStyleSO so it fits the
                // two-line captions built with "\n".
                sss.set_RowHeight(0, 22);
                sss.set_ColWidth(0, 3);
                sss.set_ColWidth(1, 6);
                sss.SetText(1, 0, "Qty");
                sss.set_ColWidth(2, 6);
                sss.SetText(2, 0, "Unit");
                sss.set_ColWidth(3, 19);
                sss.SetText(3, 0, "Barcode");
                sss.set_ColWidth(4, 20.5);
                sss.SetText(4, 0, "Article");
                sss.set_ColWidth(5, 9);
                sss.SetText(5, 0, CostOrPrice);
                sss.set_ColWidth(6, 9);
                sss.SetText(6, 0, "Amount");
                sss.set_ColWidth(7, 9);
                sss.SetText(7, 0, "Adjust\n" + CostOrPrice);
                sss.set_ColWidth(8, 8.7);
                sss.SetText(8, 0, "Adjust\nAmount");
                sss.set_ColWidth(9, 9);
                sss.SetText(9, 0, "Total\nAdjust");
                sss.set_ColWidth(10, 0);
                sss.set_ColWidth(11, 0);
            }

            /// <summary>
            /// Six columns for barcode price updates; it differs from the cost layout only in the
            /// captions of columns 4 and 5.
            /// </summary>
            private void SetHeaderStylePriceUpdateBarcode()
            {
                sss.MaxCols = 6;
                this.sss.Width = 821;
                sss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;
                sss.set_RowHeight(-1, 15);
                sss.set_ColWidth(1, 26);
                sss.SetText(1, 0, "Barcode");
                sss.set_ColWidth(2, 26);
                sss.SetText(2, 0, "Main-Barcode");
                sss.set_ColWidth(3, 19.5);
                sss.SetText(3, 0, "Update Info");
                sss.set_ColWidth(4, 12);
                sss.SetText(4, 0, "Current Price");
                sss.set_ColWidth(5, 12);
                sss.SetText(5, 0, "New Price");
                // Column 6 is given a near-zero width, so it is practically invisible but still
                // exists.
                sss.set_ColWidth(6, 0.1);
                sss.SetText(6, 0, "CAN NOT DELETE");
            }

            /// <summary>
            /// Same as the price-update layout, with Cost captions on columns 4 and 5.
            /// </summary>
            private void SetHeaderStyleCostUpdateBarcode()
            {
                sss.MaxCols = 6;
                this.sss.Width = 821;
                sss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;
                sss.set_RowHeight(-1, 15);
                sss.set_ColWidth(1, 26);
                sss.SetText(1, 0, "Barcode");
                sss.set_ColWidth(2, 26);
                sss.SetText(2, 0, "Main-Barcode");
                sss.set_ColWidth(3, 19.5);
                sss.SetText(3, 0, "Update Info");
                sss.set_ColWidth(4, 12);
                sss.SetText(4, 0, "Current Cost");
                sss.set_ColWidth(5, 12);
                sss.SetText(5, 0, "New Cost");
                sss.set_ColWidth(6, 0.1);
                sss.SetText(6, 0, "CAN NOT DELETE");
            }

            /// <summary>
            /// Sets locks, cell types and formulas for one row according to frmName, matching the
            /// columns built by SetHeaderStyle.
            /// </summary>
            public void SetRowStyle(int row, bool isNewRow)
            {
                switch (frmName)
                {
                    // In PA, the cells for Qty, Barcode, the cost or price, and the adjusting
                    // value (columns 1, 3, 5 and 7) stay unlocked; every computed or lookup column
                    // is locked.
                    case "frmPA":
                        LGF.setCellLock(sss, 1, row, false);
                        LGF.setCellLock(sss, 2, row, true);
                        LGF.setCellLock(sss, 3, row, false);
                        LGF.setCellLock(sss, 4, row, true);
                        LGF.setCellLock(sss, 5, row, false);
                        LGF.setCellLock(sss, 6, row, true);
                        LGF.setCellLock(sss, 7, row, false);
                        LGF.setCellLock(sss, 8, row, true);
                        LGF.setCellLock(sss, 9, row, true);

                        LGF.setCellType(sss, 1, row, "Number", isNewRow, 0, 0, true);
                        LGF.setCellType(sss, 2, row, "Text", isNewRow, -99999999999, 0, false);
                        LGF.setCellType(sss, 3, row, "Text", isNewRow, -99999999999, 0, false);
                        LGF.setCellType(sss, 4, row, "Text", isNewRow, -99999999999, 0, false);
                        LGF.setCellType(sss, 5, row, "Number", isNewRow, 0, 4, true);
                        LGF.setCellType(sss, 6, row, "Number", isNewRow, 0, 2, true);
                        LGF.setCellType(sss, 7, row, "Number", isNewRow, 0, 4, true);
                        LGF.setCellType(sss, 8, row, "Number", isNewRow, 0, 2, true);
                        LGF.setCellType(sss, 9, row, "Number", isNewRow, 0, 2, true);

                        LGF.setCellType(sss, 10, row, "Number", isNewRow, 0, 2, false);
                        LGF.setCellType(sss, 11, row, "Number", isNewRow, 0, 2, false);
                        // Formulas use letter columns: column 6 = A×E (Qty × column 5), column 8 =
                        // A×G (Qty × column 7), column 9 = F−H. For example, with Qty 2, column 5
                        // = 10 and column 7 = 8, column 6 is 20, column 8 is 16 and column 9 is 4.
                        LGF.SetFormula(sss, 6, row, "A#*E#");
                        LGF.SetFormula(sss, 8, row, "A#*G#");
                        LGF.SetFormula(sss, 9, row, "F#-H#");
                        break;
                    // Only the Barcode (column 1) and the new value (column 5) can be edited, and
                    // no formulas are set.
                    case "frmPriceUpdateBarcode":
                        LGF.setCellLock(sss, 1, row, false);
                        LGF.setCellLock(sss, 2, row, true);
                        LGF.setCellLock(sss, 3, row, true);
                        LGF.setCellLock(sss, 4, row, true);
                        LGF.setCellLock(sss, 5, row, false);

                        LGF.setCellType(sss, 1, row, "Text", isNewRow, -99999999999, 0, false);
                        LGF.setCellType(sss, 2, row, "Text", isNewRow, -99999999999, 0, false);
                        LGF.setCellType(sss, 3, row, "Text", isNewRow, -99999999999, 0, false);
                        LGF.setCellType(sss, 4, row, "Number", isNewRow, 0, 4, true);
                        LGF.setCellType(sss, 5, row, "Number", isNewRow, 0, 4, true);
                        break;
                    case "frmCostUpdateBarcode":
                        LGF.setCellLock(sss, 1, row, false);
                        LGF.setCellLock(sss, 2, row, true);
                        LGF.setCellLock(sss, 3, row, true);
                        LGF.setCellLock(sss, 4, row, true);
                        LGF.setCellLock(sss, 5, row, false);

                        LGF.setCellType(sss, 1, row, "Text", isNewRow, -99999999999, 0, false);
                        LGF.setCellType(sss, 2, row, "Text", isNewRow, -99999999999, 0, false);
                        LGF.setCellType(sss, 3, row, "Text", isNewRow, -99999999999, 0, false);
                        LGF.setCellType(sss, 4, row, "Number", isNewRow, 0, 4, true);
                        LGF.setCellType(sss, 5, row, "Number", isNewRow, 0, 4, true);
                        break;
                    // Default SO/PO pattern: Qty, Barcode and Price are editable, and Amount
                    // (column 6) is Qty × Price through the formula below.
                    default:
                        LGF.setCellLock(sss, 1, row, false);
                        LGF.setCellLock(sss, 2, row, true);
                        LGF.setCellLock(sss, 3, row, false);
                        LGF.setCellLock(sss, 4, row, true);
                        LGF.setCellLock(sss, 5, row, false);
                        LGF.setCellLock(sss, 6, row, true);
                        LGF.setCellLock(sss, 7, row, true);

                        LGF.setCellType(sss, 1, row, "Number", isNewRow, 0, 0, true);
                        LGF.setCellType(sss, 2, row, "Text", isNewRow, -99999999999, 0, false);
                        LGF.setCellType(sss, 3, row, "Text", isNewRow, -99999999999, 0, false);
                        LGF.setCellType(sss, 4, row, "Text", isNewRow, -99999999999, 0, false);
                        LGF.setCellType(sss, 5, row, "Number", isNewRow, 0, 4, true);
                        LGF.setCellType(sss, 6, row, "Number", isNewRow, 0, 2, true);
                        LGF.setCellType(sss, 7, row, "Number", isNewRow, 0, 2, true);

                        LGF.SetFormula(sss, 6, row, "A#*E#");
                        break;
                }
            }

            /// <summary>
            /// Totals the grid. Rows whose barcode is C1 or D1 count as discount rows; every other
            /// row adds its colAmount value to the amount total.
            /// </summary>
            private void Amount(int colAmount)
            {
                int c = colAmount;
                double m = 0;
                double m2 = 0;
                //POAmt
                double m3 = 0;
                //POUnitDisc
                int qty = 0;
                int c2 = 0;
                // sss.Row is set to each row before that row's cells are read.
                for (int r = 1; r <= sss.MaxRows; r++)
                {
                    sss.Row = r;
                    string barcode = LGF.ss_GetText(sss, 3, r);
                    if (barcode == "C1" || barcode == "D1") //POUnitDisc : lock barcode
                    {
                        m = 0;
                        double unitDisc = 0;
                        // A value that fails to parse leaves unitDisc at 0, because TryParse sets
                        // its out value to 0 on failure.
                        if (double.TryParse(LGF.GetValue(sss, c, r), out unitDisc) == true)
                        {
                            unitDisc = Convert.ToDouble(LGF.GetValue(sss, c, r));
                            // Column 2 holds comma-separated percentages, which are chained into
                            // one multiplier. For example, "10,5" gives 0.90 × 0.95 = 0.855;
                            // entries that fail to parse are skipped.
                            string[] arrPoDisc = LGF.GetText(sss, 2, r).Split(',');
                            double multForDisc = 0;
                            int iPoDisc = 0;
                            foreach (string strPoDisc in arrPoDisc)
                            {
                                double dblPoDisc = 1;
                                if (double.TryParse(strPoDisc, out dblPoDisc) == true)
                                {
                                    dblPoDisc = 1 - (dblPoDisc * 0.01);

                                    if (iPoDisc == 0)
                                    {
                                        multForDisc = dblPoDisc;
                                    }
                                    else
                                    {
                                        multForDisc = multForDisc * dblPoDisc;
                                    }
                                    iPoDisc = iPoDisc + 1;
                                }
                            }
                        }
                        // A blank column 5 is filled with "0.000" before column 5 is read as a
                        // number below.
                        LGF.SetText(sss, 5, r, LGF.GetText(sss, 5, r) == "" ? "0.000" : LGF.GetText(sss, 5, r));
                        // m is zeroed just above, so m2 grows by unitDisc alone. After this, m
                        // holds only ordinary-row amounts from rows after the last C1 or D1 row.
                        m2 = m2 + m + unitDisc;
                        // Column 5 of the discount rows is totalled for txtDiscAmount.
                        m3 += Convert.ToDouble(LGF.GetValue(sss, 5, r));
                    }
                    else
                    {
                        double poAmt = 0;
                        // An unparsable amount counts as 0.
                        if (double.TryParse(LGF.GetValue(sss, c, r), out poAmt) == true )
                        {
                            poAmt = Convert.ToDouble(LGF.GetValue(sss, c, r));
                        }
                        m = m + poAmt;
                        c2 += 1;
                        //qty
                        int qty2 = 0;
                        // Column 1 is read as a whole number; a blank or non-integer value adds 0
                        // to qty.
                        if (int.TryParse(LGF.GetValue(sss, 1, r), out qty2) == true)
                            qty2 = Convert.ToInt32(LGF.GetValue(sss, 1, r));
                        qty += qty2;
                    }
                }
                if (txtAmount != null)
                {
                    // The format "#,##0.00" groups thousands and keeps two decimals, so 1234.5
                    // shows as "1,234.50".
                    txtAmount.Text = (m2 + m).ToString("#,##0.00");
                }
                if (txtDiscAmount != null)
                {
                    txtDiscAmount.Text = (m3).ToString("#,##0.00"); //PODiscAmt : show total unit-disc-amount on form-header
                }
            }
        }
    }
}
