/*
 * Shared helpers for the Windows Forms screens. They turn loosely typed values into numbers, text
 * and flags, fill combo and checked list boxes from the tblcodes code table, compute tax and
 * totals from "$"-formatted text, and validate inputs with message boxes. Most of the code drives
 * the spread grid control used for order entry, searching, printing and Excel export. Most grid
 * helpers pick a cell by setting the control's Row and Col and then read or write a property, so
 * the control's current cell is state shared by every helper and by the calling form. Reports are
 * built by copying rows from a source grid into a second grid, steered by string arrays of
 * headers, columns, summaries and footers. Data access mixes Entity Framework contexts for lookups
 * and logging with SQLite and ADODB connections, whose command objects sit in instance fields that
 * each call replaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb; 
using System.Net;
using System.Net.Sockets;
using System.Data.Linq;
using Eisk.BusinessEntities;  
using Eisk.DataAccessLayer;
using Eisk.BusinessLogicLayer;    
using System.Diagnostics;

using System.Drawing.Printing;
using System.Drawing;
using Eisk.Helpers;
using System.Data.Objects;
using AxFPSpreadADO;
using FPSpreadADO;

using System.Collections;
using System.Linq.Expressions;



using ADODB;
using System.Reflection;
using System.Data.SQLite;

namespace INVLite
{
    /// <summary>
    /// Has no state beyond the fields below, so each form can create its own instance; two queries
    /// running at once on one instance would share the same SQLite fields.
    /// </summary>
    class EEFunction
    {      
        /// <summary>
        /// Replaced by a new connection on every OpenSQLiteConn call; a reader returned by
        /// ExecuteReader closes this connection when the reader itself is closed.
        /// </summary>
        public SQLiteConnection sqlite_con;
        /// <summary>
        /// Holds the command built by the most recent SQLite helper call; each call overwrites it,
        /// so it only refers to the last query.
        /// </summary>
        public SQLiteCommand sqlite_cmd;
        public SQLiteDataAdapter DB;
        /// <summary>
        /// ChkGridItems reads through db.rstOpen and db.rst; nothing in this class assigns it, so a
        /// caller must set it before that check runs.
        /// </summary>
        public DBInfo db;

        APPConfig appconfig = new APPConfig();

        public EEFunction()
        {
        }

        public bool CheckAuthority(string ProgramCode, int Operation)
        {
            return true;
        }

        /// <summary>
        /// Null, empty and whitespace-only input give 0, because TrimEnd turns "   " into "". Any
        /// other value goes through ToString and Convert.ToInt32, so " 12" parses to 12 while
        /// "12.5" or "abc" throws FormatException.
        /// </summary>
        public int? ChkInt32(object input)
        {
            if (input == null)
            {
                return 0;
            }
            else if (input.ToString().TrimEnd() == "")
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(input.ToString());
            }
        }

        /// <summary>
        /// Same rule as ChkInt32, with decimals: null or blank gives 0m (new decimal()), and other
        /// text goes through Convert.ToDecimal under the current culture, so "1,234.50" parses and
        /// "n/a" throws FormatException.
        /// </summary>
        public decimal? ChkDecimal(object input)
        {
            if (input == null)
            {
                return new decimal();
            }
            else if (input.ToString().TrimEnd() == "")
            {
                return new decimal();
            }
            else
            {
                return Convert.ToDecimal(input.ToString());
            }
        }

        /// <summary>
        /// Null becomes ""; any other value is returned as its ToString text, without trimming.
        /// </summary>
        public string ChkString(object input)
        {
            if (input == null)
            {

                return "";
            }
            else
            {
                return input.ToString();
            }
        }

        /// <summary>
        /// Null gives false. Strings go to Convert.ToBoolean, which accepts "True"/"False" in any
        /// case and throws on "1". Numbers count as true when nonzero.
        /// </summary>
        public bool ChkBool(object input)
        {
            if (input == null)
            {
                return false;
            }
            else
            {
                return Convert.ToBoolean(input);
            }
        }

        /// <summary>
        /// Runs the tblcodes query for one ctype and copies cvalue, cname and useflag into an
        /// untyped DataTable. With ShowAll false, only rows whose useflag renders as "1" are kept.
        /// With addEmpty, a blank row with value "-1" goes first, which cboxValidateEmpty later
        /// rejects because -1 is not above 0. If the table ends up with no rows, the combo box
        /// keeps whatever data source it already had.
        /// </summary>
        public void SetComboBox_tblcode_Entry(string TypeName, ComboBox cBox, bool addEmpty = true, bool ShowAll = false)
        {
            // A new DatabaseContext is made for this query alone; the query runs at the ToList
            // call below.
            var act = from E in (new DatabaseContext()).tblcodes
                      where E.ctype == TypeName
                      select new { E.cvalue, E.cname, E.useflag };
            DataTable dt;
            var tList = act.ToList();
            dt = new DataTable();
            dt.Columns.Add("cvalue");
            dt.Columns.Add("cname");
            dt.Columns.Add("useflag");
            foreach (var t in tList)
            {
                if (ShowAll == false)
                {
                    // Comparing through ToString works whether useflag is stored as a number (1)
                    // or as text ("1").
                    if (t.useflag.ToString().ToLower() == "1")
                    {
                        dt.Rows.Add(new object[] { t.cvalue, t.cname, t.useflag });
                    }
                }
                else
                {
                    dt.Rows.Add(new object[] { t.cvalue, t.cname, t.useflag });
                }
            }
            if (addEmpty != false)
            {
                // Only cvalue and cname are filled; useflag stays DBNull in the blank row.
                DataRow d = dt.NewRow();
                d[0] = "-1";
                d[1] = "";
                // InsertAt index 0 puts the blank choice above every code, so it is what a freshly
                // bound combo shows.
                dt.Rows.InsertAt(d, 0);
            }
            // Guard for the case with no codes and no blank row: binding an empty table is
            // skipped.
            if (dt.Rows.Count > 0)
            {
                // DataSource is assigned before DisplayMember and ValueMember; the later
                // fSetCheckedListBox_CheckedX and cboxValidateEmpty depend on "cvalue" being the
                // ValueMember.
                cBox.DataSource = dt;
                cBox.DisplayMember = "cname";
                cBox.ValueMember = "cvalue";
            }
        }

        /// <summary>
        /// Works like SetComboBox_tblcode_Entry but has no blank row, and after binding it unchecks
        /// every item, so a reused list starts empty.
        /// </summary>
        public void SetCheckedListBox_tblcode_Entry(string TypeName, CheckedListBox chkBox, bool ShowAll = false)
        {
            var act = from E in (new DatabaseContext()).tblcodes
                      where E.ctype == TypeName
                      select new { E.cvalue, E.cname, E.useflag };
            DataTable dt;
            var tList = act.ToList();
            dt = new DataTable();
            dt.Columns.Add("cvalue");
            dt.Columns.Add("cname");
            dt.Columns.Add("useflag");
            foreach (var t in tList)
            {
                if (ShowAll == false)
                {
                    if (t.useflag.ToString().ToLower() == "1")
                    {
                        dt.Rows.Add(new object[] { t.cvalue, t.cname, t.useflag });
                    }
                }
                else
                {
                    dt.Rows.Add(new object[] { t.cvalue, t.cname, t.useflag });
                }
            }
            if (dt.Rows.Count > 0)
            {
                chkBox.DataSource = dt;
                chkBox.DisplayMember = "cname";
                chkBox.ValueMember = "cvalue";
                // Runs after binding, so Items.Count matches the rows just added to the table.
                for (int i = 0; i < chkBox.Items.Count; i++)
                {
                    chkBox.SetItemChecked(i, false);//控制選取或取消
                }
            }
        }

        /// <summary>
        /// Returns the list's SelectedValue as text when at least one item is selected, and "" when
        /// none is; checked state has no effect on the result.
        /// </summary>
        public string fGetCheckedListBoxValueX(CheckedListBox chkBox)
        {
            string pValue = "";

            //取得選到的值
            for (int i = 0; i < chkBox.SelectedItems.Count; i++)
            {
                pValue = chkBox.SelectedValue.ToString();
            }

            return pValue;
        }

        /// <summary>
        /// Checks the items whose bound "cvalue" equals pValue exactly and unchecks all others.
        /// Items must be DataRowView rows, as bound by SetCheckedListBox_tblcode_Entry; any other
        /// item type makes the as-cast yield null and the indexer throw.
        /// </summary>
        public void fSetCheckedListBox_CheckedX(CheckedListBox chkBox, string pValue)
        {
            int i;
            for (i = 0; i <= chkBox.Items.Count - 1; i++)
            {
                if ((chkBox.Items[i] as DataRowView)["cvalue"].ToString() == pValue)
                {
                    chkBox.SetItemChecked(i, true);
                }
                else
                {
                    chkBox.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        /// Turns a rate like "5%" into a multiplier. "Extra" gives rate/100 (5% → 0.05), and
        /// "Include" gives 1 + rate/100 (5% → 1.05). Any other tax type gives 0, and the comparison
        /// is case-sensitive, so only these exact spellings produce a nonzero weight. An empty rate
        /// counts as "0"; non-numeric text makes decimal.Parse throw.
        /// </summary>
        public decimal GetTaxRateWeight(string pTaxType, string pTaxRate)
        {
            pTaxRate = pTaxRate.Replace("%", "");
            pTaxRate = pTaxRate != "" ? pTaxRate : "0";

            decimal dec = 1;
            switch (pTaxType)
            {
                case "Extra":
                    dec = decimal.Parse(pTaxRate) / 100;
                    break;
                case "Include":
                    dec = 1 + (decimal.Parse(pTaxRate) / 100);
                    break;
                default:
                    dec = 0;
                    break;
            }
            return dec;
        }

        /// <summary>
        /// The amount may carry "$" and thousands separators, which decimal.Parse accepts. Extra:
        /// tax = amount × weight, rounded half away from zero; "$1,000" at 5% gives 50 → "$50".
        /// Include: tax = amount − round(amount / weight); "$1,050" at 5% gives 1050 − 1000 →
        /// "$50". The Include path uses Math.Round's default to-even mode. "zero" yields "$0", and
        /// any other type leaves "0" with no dollar sign.
        /// </summary>
        public string fCalTaxAmt(string pAmount, string pTaxType, string pTaxRate)
        {
            decimal pTaxRateWeight;
            string pTaxAmt;

            // A null type becomes "", so ToLower cannot throw and the switch falls through to the
            // "0" result.
            pTaxType = pTaxType == null ? "" : pTaxType;

            // The weight lookup gets the original capitalization of pTaxType, while the switch
            // below lower-cases it, so callers must pass "Extra" or "Include" exactly for the two
            // to agree.
            pTaxRateWeight = GetTaxRateWeight(pTaxType, pTaxRate.Replace("%", ""));
            pTaxAmt = "0";
            switch (pTaxType.ToLower())
            {
                case "extra":
                    pTaxAmt = (Math.Round(decimal.Parse(pAmount.Replace("$", "")) * (pTaxRateWeight), 0, MidpointRounding.AwayFromZero)).ToString("$#,##0");
                    break;
                case "include":
                    pTaxAmt = (decimal.Parse(pAmount.Replace("$", "")) - (Math.Round(decimal.Parse(pAmount.Replace("$", "")) / (pTaxRateWeight), 0))).ToString("$#,##0");
                    break;
                case "zero":
                    pTaxAmt = "$0";
                    break;
            }
            return pTaxAmt;
        }

        /// <summary>
        /// Extra adds the computed tax to the amount ("$1,000" at 5% → "$1,050"). Every other type
        /// returns the amount reformatted, because Include tax is already inside it and Zero adds
        /// nothing. The "$#,##0" format drops cents from the result.
        /// </summary>
        public string fCalAmountTot(string pAmount, string pTaxType, string pTaxRate)
        {
            string pTaxAmt;
            string pAmountTot;

            pTaxType = pTaxType == null ? "" : pTaxType;

            pAmountTot = "0";
            pTaxAmt = fCalTaxAmt(pAmount, pTaxType, pTaxRate.Replace("%", ""));
            switch (pTaxType.ToLower())
            {
                case "extra":
                    // pTaxAmt comes back as text like "$50" or "$1,050"; stripping "$" leaves
                    // digits and commas that decimal.Parse accepts.
                    pAmountTot = (decimal.Parse(pAmount.Replace("$", "")) + decimal.Parse(pTaxAmt.Replace("$", ""))).ToString("$#,##0");
                    break;
                default:
                    pAmountTot = decimal.Parse(pAmount.Replace("$", "")).ToString("$#,##0");
                    break;
            }
            return pAmountTot;
        }

        /// <summary>
        /// Finds the usercode of the login name held in fmMain.FUserLogin. FirstOrDefault gives 0
        /// when no user matches, so 0 means not found. The using block disposes the context after
        /// the query.
        /// </summary>
        public long QryUsercodeX()
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                string pUserName = fmMain.FUserLogin;
                long qry = db.users.Where(U => U.loginname == pUserName).Select(U => U.usercode).FirstOrDefault();
                return qry;
            }
        }

        #region " Spread Setting "

        /// <summary>
        /// Like every cell helper here, it moves the control's current cell to (col, row) and then
        /// writes one property. TypeEditLen caps how many characters the cell accepts.
        /// </summary>
        public void setCellEditLength(AxfpSpread sss, int col, int row, int length)
        {
            sss.Row = row;
            sss.Col = col;
            sss.TypeEditLen = length;
        }

        /// <summary>
        /// Passing -1 for col and/or row, a convention used elsewhere in this class for whole rows,
        /// columns or the sheet, applies the setting to that range.
        /// </summary>
        public void setCellLock(AxfpSpread sss, int col, int row, bool isLock = true)
        {
            sss.Row = row;
            sss.Col = col;
            sss.Lock = isLock;
        }

        /// <summary>
        /// Leaves the control's current cell at (col, row) as a side effect, like every getter
        /// here.
        /// </summary>
        public bool GetCellLock(AxfpSpread sss, int col, int row)
        {
            sss.Row = row;
            sss.Col = col;
            return sss.Lock;
        }

        /// <summary>
        /// CellTag is a free string kept per cell; GetCellTag reads it back from the same
        /// coordinates.
        /// </summary>
        public void SetCellTag(AxfpSpread sss, int col, int row, string Text)
        {
            sss.Col = col;
            sss.Row = row;
            sss.CellTag = Text;
        }

        /// <summary>
        /// SetPrintFontSize and the report builders call this with (-1, -1) to reset the whole
        /// sheet, and with (-1, row) to bold one title row.
        /// </summary>
        public void SetFontBold(AxfpSpread sss, int col, int row, bool isBold)
        {
            sss.Col = col;
            sss.Row = row;
            sss.FontBold = isBold;
        }

        /// <summary>
        /// Applies a named cell format. Type is one of "Number", "Decimal", "Decimal4", "Text",
        /// "Title", "Date" or "Percent"; any other name leaves the cell type unchanged but still
        /// gets the shared number settings and vertical centring. With isNewCell true, the cell's
        /// text is first reset to "0" or "", wiping its content; the report builders pass false
        /// when formatting whole columns (row -1) so data survives. Numeric types accept NumberMin
        /// up to 99,999,999,999.
        /// </summary>
        public void setCellType(AxfpSpread sss, int col, int row, string Type = "Text", bool isNewCell = true, decimal NumberMin = -99999999999,
            int DecPlaces = 0, bool isShowSep = false)
        {            
            sss.Col = col;
            sss.Row = row;
            // These number settings are written before the switch for every type, so the
            // leading-zero, separator and international negative style stay on the cell even when
            // it becomes Text.
            sss.TypeNumberLeadingZero = TypeLeadingZeroConstants.TypeLeadingZeroYes;
            sss.TypeNumberNegStyle = TypeNumberNegStyleConstants.TypeNumberNegStyleIntl;
            sss.TypeNumberSeparator = ",";
            sss.TypeNumberDecimal = ".";

            switch (Type)
            {
                case "Number":
                    // The default text is written before CellType changes, so a cell that held
                    // text is reset to "0" before it becomes numeric.
                    if (isNewCell) sss.SetText(col, row, "0");
                    sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeNumber;
                    // Only "Number" honours DecPlaces; "Decimal" and "Decimal4" fix 2 and 4 places
                    // whatever is passed.
                    sss.TypeNumberDecPlaces = (short)DecPlaces;
                    sss.TypeNumberShowSep = isShowSep;
                    sss.TypeNumberMin = (double)NumberMin;
                    sss.TypeNumberMax = 99999999999.0;
                    sss.TypeHAlign = TypeHAlignConstants.TypeHAlignRight;
                    break;
                case "Decimal":
                    if (isNewCell) sss.SetText(col, row, "0");
                    sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeNumber;
                    sss.TypeNumberDecPlaces = 2;
                    sss.TypeNumberShowSep = isShowSep;
                    sss.TypeNumberMin = (double)NumberMin;
                    sss.TypeNumberMax = 99999999999.0;
                    sss.TypeHAlign = TypeHAlignConstants.TypeHAlignRight;
                    break;
                case "Decimal4":
                    if (isNewCell) sss.SetText(col, row, "0");
                    sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeNumber;
                    sss.TypeNumberDecPlaces = 4;
                    sss.TypeNumberShowSep = isShowSep;
                    sss.TypeNumberMin = (double)NumberMin;
                    sss.TypeNumberMax = 99999999999.0;
                    sss.TypeHAlign = TypeHAlignConstants.TypeHAlignRight;
                    break;
                case "Text":
                    if (isNewCell) sss.SetText(col, row, "");
                    sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeEdit;
                    sss.TypeHAlign = TypeHAlignConstants.TypeHAlignLeft;
                    break;
                case "Title":
                    if (isNewCell) sss.SetText(col, row, "");
                    sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeEdit;
                    sss.TypeHAlign = TypeHAlignConstants.TypeHAlignCenter;
                    break;
                case "Date":
                    if (isNewCell) sss.SetText(col, row, "");
                    sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeDate;
                    sss.TypeDateFormat = TypeDateFormatConstants.TypeDateFormatMMDDYY;
                    sss.TypeHAlign = TypeHAlignConstants.TypeHAlignLeft;
                    break;
                case "Percent":
                    // Percent cells start at "0" and are limited to 0–100; NumberMin from the
                    // caller is ignored here.
                    if (isNewCell) sss.SetText(col, row, "0");
                    sss.CellType = FPSpreadADO.CellTypeConstants.CellTypePercent;
                    sss.TypeNumberMax = 100;
                    sss.TypeNumberMin = 0;
                    sss.TypeHAlign = TypeHAlignConstants.TypeHAlignRight;
                    break;
            }
            // Every type, including unknown names, ends vertically centred.
            sss.TypeVAlign = TypeVAlignConstants.TypeVAlignCenter;
        }

        public void setCellTypeHAlign(AxfpSpread sss, int col, int row, FPSpreadADO.TypeHAlignConstants HAlign)
        {
            sss.Col = col;
            sss.Row = row;
            sss.TypeHAlign = HAlign;
        }

        public void setCellTypeVAlign(AxfpSpread sss, int col, int row, FPSpreadADO.TypeVAlignConstants VAlign)
        {
            sss.Col = col;
            sss.Row = row;
            sss.TypeVAlign = VAlign;
        }

        /// <summary>
        /// Writes the same TypeEditLen property as setCellEditLength.
        /// </summary>
        public void setCellTypeEditLen(AxfpSpread sss, int col, int row, int Length)
        {
            sss.Row = row;
            sss.Col = col;
            sss.TypeEditLen = Length;
        }

        public void setCellFont(AxfpSpread sss, int col, int row, string FontName, float size)
        {
            sss.Row = row;
            sss.Col = col;
            sss.FontName = FontName;
            sss.FontSize = size;
        }        

        /// <summary>
        /// The formula is written only when the control reports it valid, or when it is blank,
        /// which clears any existing formula. An invalid formula is dropped with no message and the
        /// cell keeps its previous formula. CD1New and CD1_NRow rely on the blank case to remove
        /// formulas.
        /// </summary>
        public void SetFormula(AxfpSpread sss, int col, int row, string formula)
        {
            sss.Col = col;
            sss.Row = row;
            if (sss.IsFormulaValid(formula) || formula.Trim() == "")
            {
                sss.Formula = formula;
            }
        }

        /// <summary>
        /// Writes through the Text property of the current cell, while many other places call the
        /// control's SetText(col, row, text) method, which does not move the current cell.
        /// </summary>
        public void SetText(AxfpSpread sss, int col, int row, string Text)
        {
            sss.Col = col;
            sss.Row = row;
            sss.Text = Text;
        }

        /// <summary>
        /// Highlights one row. Rows below 1 return at once, without focusing the grid. A col of -1
        /// keeps the active column. The whole sheet's background is first reset to white, which
        /// also clears the pink marks CD1New puts on C1/D1 rows. The target row is then painted
        /// light pink from column 1 to MaxCols, and the active cell moves to (col, row).
        /// </summary>
        public void setActiveRow(AxfpSpread sss, int row, int col = -1)
        {
            if (row < 1)
            {
                return;
            }
            if (col == -1) col = sss.ActiveCol;

            if (row != 0 && row != -1)
            {
                // Row -1 and Col -1 address every cell, so this white reset covers the whole sheet
                // before the new row is painted.
                sss.Row = -1;
                sss.Col = -1;
                sss.BackColor = Color.White;

                // In block mode, property writes apply to the rectangle Col..Col2 × Row..Row2.
                // Block mode is switched off again after painting so that later single-cell writes
                // do not hit the whole row.
                sss.BlockMode = true;
                sss.Row = row;
                sss.Row2 = row;
                sss.Col = 1;
                sss.Col2 = sss.MaxCols;
                sss.BlockMode = true;
                sss.BackColor = Color.LightPink;
                sss.TypeVAlign = TypeVAlignConstants.TypeVAlignCenter;
                sss.BlockMode = false;
                sss.SetActiveCell(col, row);
            }
            sss.Focus();
        }

        /// <summary>
        /// Rows 0 and -1 do nothing. Otherwise the rectangle of all rows and columns is selected in
        /// block mode and its CellBorderType set to 0, removing cell borders across the sheet. The
        /// row-only block selected after that is closed without any property being written.
        /// </summary>
        public void setActiveRowShow(AxfpSpread sss, int row)
        {
            if (row != 0 && row != -1)
            {
                //把所有的 取消
                sss.Row = 1;
                sss.Row2 = sss.MaxRows;
                sss.Col = 1;
                sss.Col2 = sss.MaxCols;
                sss.BlockMode = true;
                sss.CellBorderType = 0;
                sss.Row = row;
                sss.Row2 = row;
                sss.Col = 1;
                sss.Col2 = sss.MaxCols;
                sss.BlockMode = true;
                sss.BlockMode = false;
            }
        }

        /// <summary>
        /// Wraps only rows whose text in col is non-blank after TrimEnd, with a minimum height of
        /// 15; SetRowWrap further down does the same.
        /// </summary>
        public void setGridRowWrap(AxfpSpread sss, int col)
        {
            for (int r = 1; r <= sss.MaxRows; r++)
            {
                if (ss_GetText(sss, col, r).TrimEnd() != "")
                {
                    setRowWrap(sss, col, r, 15);
                }
            }
        }

        /// <summary>
        /// Sets only Col. The Row used is whatever the control's current row already is: in the
        /// loops here, the ss_GetText call just before has set it to the same row. The cell becomes
        /// word-wrapped static text, and the row height is the larger of the text's needed height
        /// and rowHeight. For example, a two-line cell needing 30 gets 30, and a short cell gets
        /// the minimum 15.
        /// </summary>
        public void setRowWrap(AxfpSpread sss, int col, int row, int rowHeight)
        {
            sss.Col = col;
            sss.CellType = CellTypeConstants.CellTypeStaticText;
            sss.TypeTextWordWrap = true;
            sss.TypeVAlign = TypeVAlignConstants.TypeVAlignCenter;
            if (sss.MaxTextCellHeight > rowHeight)
            {
                sss.set_RowHeight(row, sss.MaxTextCellHeight);
            }
            else
            {
                sss.set_RowHeight(row, rowHeight);
            }
        }

        public string GetCellTag(AxfpSpread sss, int col, int row)
        {
            sss.Col = col;
            sss.Row = row;
            return sss.CellTag;
        }

        public FPSpreadADO.CellTypeConstants GetCellType(AxfpSpread sss, int col, int row)
        {
            sss.Col = col;
            sss.Row = row;
            return sss.CellType;
        }

        public string GetText(AxfpSpread sss, int col, int row)
        {
            sss.Col = col;
            sss.Row = row;
            return sss.Text;
        }

        /// <summary>
        /// Value is the cell's unformatted content, which CD1DescNew parses as a plain number,
        /// while Text is the formatted display.
        /// </summary>
        public string GetValue(AxfpSpread sss, int col, int row)
        {
            sss.Col = col;
            sss.Row = row;
            return sss.Value;
        }

        /// <summary>
        /// Drops any data binding first, then deletes every row and sets MaxRows to 0, leaving only
        /// the header row.
        /// </summary>
        public void ss_Clear(AxfpSpread sss, int RowCnt)
        {
            sss.DataSource = null;
            sss.DeleteRows(1, sss.MaxRows);
            sss.MaxRows = 0;
        }

        /// <summary>
        /// Redraw is switched off while rows are rebuilt, so the grid repaints once at the end.
        /// Each new row is appended and gets the "SO" order-row layout through DoGridNewRow.
        /// </summary>
        public void ss_ClearAndNew(AxfpSpread sss, int NewRows)
        {


            sss.OperationMode = FPSpreadADO.OperationModeConstants.OperationModeNormal;
            sss.ReDraw = false;
            sss.DeleteRows(1, sss.MaxRows);
            sss.MaxRows = 0;

            for (int i = 1; i <= NewRows; i++)
            {
                DoGridNewRow(sss, 3, DoGridNewRowType.Append, "SO");
            }
            sss.ReDraw = true;
        }

        /// <summary>
        /// Lays out the seven-column order grid: 1 QTY, 2 UNIT, 3 BARCODE, 4 ARTICLE, 5 the
        /// caller's cost or price caption, 6 AMOUNT and 7 Old AMOUNT, with captions in header row
        /// 0. These positions match RowStyle's locks on 2, 4, 6 and 7 and CD1_NRow's AMOUNT formula
        /// of column A × column E. It finishes by inserting one styled blank row.
        /// </summary>
        public void ss_Header(AxfpSpread sss, string pCostOrPrice)
        {
            sss.EditModePermanent = false;
            sss.EditModeReplace = true;
            sss.ArrowsExitEditMode = false;
            sss.ProcessTab = false;
            // Protect is switched on here, while SetExcelExporting switches it off on its export
            // copy.
            sss.Protect = true;
            sss.MaxCols = 7;
            sss.MaxRows = 0;

            sss.Width = 824;
            sss.set_ColWidth(1, 8);
            sss.SetText(1, 0, "QTY");
            sss.set_ColWidth(2, 9);
            sss.SetText(2, 0, "UNIT");
            sss.set_ColWidth(3, 23);
            sss.SetText(3, 0, "BARCODE");
            sss.set_ColWidth(4, 33);
            sss.SetText(4, 0, "ARTICLE");
            sss.set_ColWidth(5, 11);
            sss.SetText(5, 0, pCostOrPrice);
            sss.set_ColWidth(6, 12);
            sss.SetText(6, 0, "AMOUNT");
            sss.set_ColWidth(7, 10);
            sss.SetText(7, 0, "Old AMOUNT");
            // Col -1 with Row -1 selects the whole sheet, so vertical centring and the default row
            // height of 15 apply to every row, including rows added later.
            sss.Col = -1;
            sss.Row = -1;
            sss.TypeVAlign = TypeVAlignConstants.TypeVAlignCenter;
            sss.set_RowHeight(-1, 15);
            DoGridNewRow(sss, 3, DoGridNewRowType.Insert, "SO");
        }

        public string ss_GetText(AxfpSpread sss, int col, int row)
        {
            sss.Col = col;
            sss.Row = row;
            return sss.Text;
        }

        public string ss_GetValue(AxfpSpread sss, int col, int row)
        {
            sss.Col = col;
            sss.Row = row;
            return sss.Value;
        }

        /// <summary>
        /// Makes a numeric cell with thousands separators and DecPlace decimals (2 by default),
        /// vertically centred; it sets no minimum or maximum.
        /// </summary>
        public void ss_setNumber(AxfpSpread ss, int col, int row, Int16 DecPlace = 2)
        {
            ss.Row = row;
            ss.Col = col;
            ss.CellType = FPSpreadADO.CellTypeConstants.CellTypeNumber;
            ss.TypeVAlign = TypeVAlignConstants.TypeVAlignCenter;
            ss.TypeNumberDecPlaces = DecPlace;
            ss.TypeNumberSeparator = ",";
            ss.TypeNumberShowSep = true;
        }

        /// <summary>
        /// Counts rows whose keyfield text is not exactly "". There is no trimming, so a cell
        /// holding spaces counts as a record.
        /// </summary>
        public int ss_GridRecordCnt(AxfpSpread sss, int keyfield)
        {
            int i = 0;
            for (int r = 1; r <= sss.MaxRows; r++)
            {
                if (ss_GetText(sss, keyfield, r) != "") i++;
            }
            return i;
        }


        /// <summary>
        /// Applies grid behaviour at run time: non-virtual mode, vertical scroll bar only, six
        /// visible columns, no automatic column sizing and Enter moving to the next cell.
        /// </summary>
        public void sshInit(AxfpSpread ss)
        {
            //在 Design Time 無法設定，全部設在 Form Load Time 
            ss.Sheet = 1;
            ss.SheetName = "";
            ss.VirtualMode = false;
            ss.VirtualRows = 300;
            ss.VirtualOverlap = 50;
            ss.VScrollSpecial = false;
            ss.VScrollSpecialType = VScrollSpecialTypeConstants.VScrollSpecialTypeData;
            ss.VisibleCols = 6;
            ss.DAutoSizeCols = DAutoSizeColsConstants.DAutoSizeColsOff;
            ss.DAutoCellTypes = false;
            ss.OperationMode = OperationModeConstants.OperationModeNormal;
            ss.EditModePermanent = false;
            ss.ScrollBars = ScrollBarsConstants.ScrollBarsVertical;
            ss.EditEnterAction = EditEnterActionConstants.EditEnterActionNext;
        }

        /// <summary>
        /// Resets editing behaviour (Enter moves right, typing replaces, no block selection) and
        /// sets Arial 9 for the whole sheet through Row/Col -1. It then deletes all rows, so it is
        /// meant for a grid about to be refilled.
        /// </summary>
        public void sssInit(AxfpSpread sss)
        {
            //性質
            sss.Sheet = 1;
            sss.SheetName = "";
            sss.AutoSize = false;

            sss.ScrollBars = ScrollBarsConstants.ScrollBarsVertical;
            sss.ScrollBarExtMode = false;
            sss.EditEnterAction = EditEnterActionConstants.EditEnterActionRight;
            sss.OperationMode = OperationModeConstants.OperationModeNormal;
            sss.EditModePermanent = false;
            sss.EditModeReplace = true;
            sss.ArrowsExitEditMode = false;
            sss.ProcessTab = false;
            sss.SelectBlockOptions = SelectBlockOptionsConstants.SelectBlockOptionsNone;
            sss.BackColorStyle = BackColorStyleConstants.BackColorStyleUnderGrid;
            sss.VirtualMode = false;

            sss.Row = -1;
            sss.Col = -1;
            sss.FontName = "Arial";
            sss.FontSize = 9F;
            sss.DeleteRows(1, sss.MaxRows);
            sss.MaxRows = 0;

        }

        /// <summary>
        /// Report grid setup: like sssInit, but Enter moves to the next cell, the user can act on
        /// several columns, the default row height is 15 and existing rows are kept.
        /// </summary>
        public void sssInitrpt(AxfpSpread sss)
        {
            //性質
            sss.Sheet = 1;
            sss.SheetName = "Report";
            sss.AutoSize = false;
            sss.set_RowHeight(-1, 15);
            sss.DAutoSizeCols = DAutoSizeColsConstants.DAutoSizeColsOff;

            sss.ScrollBars = ScrollBarsConstants.ScrollBarsVertical;
            sss.ScrollBarExtMode = false;
            sss.EditEnterAction = EditEnterActionConstants.EditEnterActionNext;
            sss.OperationMode = OperationModeConstants.OperationModeNormal;
            sss.EditModePermanent = false;
            sss.EditModeReplace = true;
            sss.ArrowsExitEditMode = false;
            sss.ProcessTab = false;
            sss.SelectBlockOptions = SelectBlockOptionsConstants.SelectBlockOptionsNone;
            sss.UserColAction = UserColActionConstants.UserColActionMult;
        }

        /// <summary>
        /// Adds one row. MaxRows grows by one first, so the insert has room within the sheet.
        /// Insert puts the row at the active row, moves the active cell to its column 1 and focuses
        /// the grid. Append puts it at the new last row. The row then gets the RowStyle layout for
        /// sSource, except for "PriceUpdateByItem", "paybalance" and "CostUpdateByItem", which keep
        /// the grid's existing formats.
        /// </summary>
        public void DoGridNewRow(AxfpSpread sss, int sActiveCol, DoGridNewRowType type = DoGridNewRowType.Insert, string sSource = "SO")
        {
            int row = 1;

            sss.MaxRows = sss.MaxRows + 1;

            if (type == DoGridNewRowType.Insert)
            {
                sss.InsertRows(sss.ActiveRow, 1);
                //修正當 ReturnAddingBlacnkRecord == true (Insert)時, 標籤所在行不顯示
                sss.Row = sss.ActiveRow;
                // When the grid has just gone from empty to one row, row 1 is used; otherwise the
                // active row, which now holds the inserted row.
                row = (sss.MaxRows == 1) ? 1 : sss.ActiveRow;
                sss.SetActiveCell(1, row);
                sss.Focus();
            }
            else if (type == DoGridNewRowType.Insert || type == DoGridNewRowType.Append)
            {
                sss.InsertRows(sss.MaxRows, 1);
                // The new last row index; 1 when the grid had been empty.
                row = (sss.MaxRows == 1) ? 1 : sss.MaxRows;
            }
            // RowStyle only formats "SO" rows, so other sources not listed here pass through it
            // without changes.
            if (Array.IndexOf(new[] { "PriceUpdateByItem", "paybalance", "CostUpdateByItem" }, sSource) == -1)
            {

                RowStyle(sss, row, sSource);
            }
        }


        /// <summary>
        /// Formats a row like RowStyle's "SO" layout, but without vertical centring and without
        /// turning column 2 into static text. Its SetText calls reset the row's values, so it suits
        /// new rows only.
        /// </summary>
        public void SONewRowStyle(AxfpSpread sss, int row)
        {
            sss.Row = row;
            sss.Col = 2;
            sss.Lock = true;
            sss.Col = 4;
            sss.Lock = true;
            sss.Col = 6;
            sss.Lock = true;
            sss.Col = 7;
            sss.Lock = true;

            //-- qtyunit 可以輸入整數小數
            sss.Col = 1;
            sss.SetText(1, row, "0");
            sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeNumber;
            sss.TypeNumberDecPlaces = 0;
            sss.TypeNumberLeadingZero = TypeLeadingZeroConstants.TypeLeadingZeroYes;
            sss.TypeNumberSeparator = ",";
            sss.TypeNumberShowSep = true;
            sss.TypeNumberMax = 999999;
            sss.TypeNumberMin = 0;

            sss.Col = 4;
            sss.SetText(4, row, "");
            sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeStaticText;	//-- 免得連續作業會有 blank item name 持續出現

            sss.Col = 5;
            sss.SetText(5, row, "0");
            sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeNumber;
            sss.TypeNumberDecimal = ".";
            sss.TypeNumberDecPlaces = 4;
            sss.TypeNumberLeadingZero = TypeLeadingZeroConstants.TypeLeadingZeroYes;
            sss.TypeNumberNegStyle = TypeNumberNegStyleConstants.TypeNumberNegStyleParens;
            sss.TypeNumberMax = 99999999.0;
            sss.TypeNumberMin = 0;

            sss.Col = 6;
            sss.SetText(6, row, "0");
            sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeNumber;
            sss.TypeNumberDecimal = ".";
            sss.TypeNumberDecPlaces = 2;
            sss.TypeNumberLeadingZero = TypeLeadingZeroConstants.TypeLeadingZeroYes;
            sss.TypeNumberNegStyle = TypeNumberNegStyleConstants.TypeNumberNegStyleParens;
            sss.TypeNumberMax = 99999999.0;
            sss.TypeNumberMin = 0;

            sss.Col = 7;
            // Width 0 hides the Old AMOUNT column while its cells keep their values.
            sss.set_ColWidth(7, 0);
            sss.SetText(7, row, "0");
            sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeNumber;
            sss.TypeNumberDecimal = ".";
            sss.TypeNumberDecPlaces = 2;
            sss.TypeNumberLeadingZero = TypeLeadingZeroConstants.TypeLeadingZeroYes;
            sss.TypeNumberNegStyle = TypeNumberNegStyleConstants.TypeNumberNegStyleParens;
            sss.TypeNumberMax = 99999999.0;
            sss.TypeNumberMin = 0;
        }

        /// <summary>
        /// "SO" order-row layout. Columns 2, 4, 6 and 7 are locked, leaving QTY (1), BARCODE (3)
        /// and the price column (5) for typing. QTY is a whole number from 0 to 999,999, price has
        /// 4 decimals, amount columns have 2 decimals up to 99,999,999, and negatives show in
        /// parentheses. Each SetText resets the cell, so applying it to a filled row clears that
        /// row. Other type values do nothing.
        /// </summary>
        public void RowStyle(AxfpSpread sss, int row, string type="SO", bool NewRow = true)
        {
            // Row is set once here; each following step only changes Col, so all the settings land
            // on this row.
            sss.Row = row;
            if (type == "SO")
            {
                sss.Col = 2;
                sss.Lock = true;
                sss.Col = 4;
                sss.Lock = true;
                sss.Col = 6;
                sss.Lock = true;
                sss.Col = 7;
                sss.Lock = true;

                //-- qtyunit 可以輸入整數小數
                sss.Col = 1;
                sss.SetText(1, row, "0");
                sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeNumber;
                sss.TypeNumberLeadingZero = TypeLeadingZeroConstants.TypeLeadingZeroYes;
                sss.TypeNumberNegStyle = TypeNumberNegStyleConstants.TypeNumberNegStyleParens;
                sss.TypeNumberDecPlaces = 0;
                sss.TypeNumberSeparator = ",";
                sss.TypeNumberShowSep = true;
                sss.TypeNumberMax = 999999;
                sss.TypeNumberMin = 0;
                sss.TypeVAlign = TypeVAlignConstants.TypeVAlignCenter;

                sss.Col = 2;
                sss.SetText(2, row, "");
                sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeStaticText;	//-- 免得連續作業會有 blank item name 持續出現
                sss.TypeVAlign = TypeVAlignConstants.TypeVAlignCenter;
                sss.TypeHAlign = TypeHAlignConstants.TypeHAlignCenter;

                sss.Col = 4;
                sss.SetText(4, row, "");
                sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeStaticText;	//-- 免得連續作業會有 blank item name 持續出現
                sss.TypeVAlign = TypeVAlignConstants.TypeVAlignCenter;

                sss.Col = 5;
                sss.SetText(5, row, "0");
                sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeNumber;
                sss.TypeNumberDecimal = ".";
                sss.TypeNumberDecPlaces = 4;
                sss.TypeNumberLeadingZero = TypeLeadingZeroConstants.TypeLeadingZeroYes;
                sss.TypeNumberNegStyle = TypeNumberNegStyleConstants.TypeNumberNegStyleParens;
                sss.TypeNumberMax = 99999999.0;
                sss.TypeNumberMin = 0;
                sss.TypeVAlign = TypeVAlignConstants.TypeVAlignCenter;

                sss.Col = 6;
                sss.SetText(6, row, "0");
                sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeNumber;
                sss.TypeNumberDecimal = ".";
                sss.TypeNumberDecPlaces = 2;
                sss.TypeNumberLeadingZero = TypeLeadingZeroConstants.TypeLeadingZeroYes;
                sss.TypeNumberNegStyle = TypeNumberNegStyleConstants.TypeNumberNegStyleParens;
                sss.TypeNumberMax = 99999999.0;
                sss.TypeNumberMin = 0;
                sss.TypeVAlign = TypeVAlignConstants.TypeVAlignCenter;

                sss.Col = 7;
                // Width 0 hides the Old AMOUNT column in the grid.
                sss.set_ColWidth(7, 0);
                sss.SetText(7, row, "0");
                sss.CellType = FPSpreadADO.CellTypeConstants.CellTypeNumber;
                sss.TypeNumberDecimal = ".";
                sss.TypeNumberDecPlaces = 2;
                sss.TypeNumberLeadingZero = TypeLeadingZeroConstants.TypeLeadingZeroYes;
                sss.TypeNumberNegStyle = TypeNumberNegStyleConstants.TypeNumberNegStyleParens;
                sss.TypeNumberMax = 99999999.0;
                sss.TypeNumberMin = 0;
                sss.TypeVAlign = TypeVAlignConstants.TypeVAlignCenter;
            }

        } 
        /// <summary>
        /// Deletes rows whose checkCol text is empty according to the string extension IsEmpty. It
        /// only runs with more than one row. After each delete, r steps back so the row that moved
        /// up into position r is checked, but only while more than one row remains. Once a single
        /// row is left, the loop ends, so at least one row survives. Example: two empty rows → row
        /// 1 deleted, one row left, loop stops.
        /// </summary>
        public void DeleteEmptyRow(AxfpSpread sss, int checkCol = 3)
        {
            if (sss.MaxRows > 1)
            {
                sss.ReDraw = false;
                    for (int r = 1; r <= sss.MaxRows; r++)
                    {
                        string pstr = ss_GetText(sss, checkCol, r);
                        if (pstr.IsEmpty())
                        {
                            sss.DeleteRows(r, 1);
                            sss.MaxRows = sss.MaxRows - 1;
                            if (sss.MaxRows > 1)
                            {
                                r = r - 1;
                            }
                        }
                    }
                sss.ReDraw = true;
            }
        }

        /// <summary>
        /// Deletes rows where every listed column counts as empty. Edit and Date cells count when
        /// blank after TrimEnd. Number cells count when blank or when their text is "0" after
        /// removing ".0000", ".000" and ".00", e.g. "0.00" → "0" but "10.00" → "10". Other cell
        /// types never count, so listing one keeps every row. keepflag true stops re-checking once
        /// one row is left; false keeps re-checking until the grid is empty. A grid of one empty
        /// row is emptied either way.
        /// </summary>
        public void DeleteEmptyRowByCols(AxfpSpread sss, int[] cols,bool keepflag=true)
        {
            if (sss.MaxRows > 0)
            {
                // An empty cols array returns here, before any row is checked.
                if (cols.Length == 0) return;
                sss.ReDraw = false;
                string pstr = "";
                for (int r = 1; r <= sss.MaxRows; r++)
                {
                    int emptycntTotal = 0; // 2單格都沒有值
                    foreach (int colNo in cols)
                    {
                        // Row and Col are set explicitly before reading CellType, because the type
                        // decides which emptiness test applies.
                        sss.Row = r;
                        sss.Col = colNo;
                        switch (sss.CellType)
                        {
                            case CellTypeConstants.CellTypeEdit:
                            case CellTypeConstants.CellTypeDate:
                                pstr = GetText(sss, colNo, r).TrimEnd();
                                if (pstr == "")
                                {
                                    emptycntTotal++;
                                }
                                break;
                            case CellTypeConstants.CellTypeNumber:
                                pstr = GetText(sss, colNo, r).TrimEnd();
                                if (pstr == "") emptycntTotal++;
                                if (GetText(sss, colNo, r).Replace(".0000", "").Replace(".000", "").Replace(".00", "") == "0")
                                    emptycntTotal++;
                                break;
                            default:

                                break;
                        }
                    }
                    // Comparing the count to cols.Length means every listed column had to be
                    // counted empty, and each column is counted at most once.
                    if (cols.Length == emptycntTotal)
                    {
                        sss.DeleteRows(r, 1); 
                        sss.MaxRows = sss.MaxRows - 1;
                        if (keepflag)
                        {
                            if (sss.MaxRows > 1)
                            {
                                r = r - 1;
                            }
                        }
                        else
                        {
                            if (sss.MaxRows >= 1)
                            {
                                r = r - 1;
                            }
                        }
                    }
                }

                sss.ReDraw = true;
            }
        }

        /// <summary>
        /// Deletes the active row and puts the active cell on column 1 of the same row index, or of
        /// the new last row when that index is now past the end. A grid with no rows is left alone.
        /// </summary>
        public void DeleteRow(AxfpSpread sss)
        {
            if (sss.MaxRows >= 1)
            {
                sss.DeleteRows(sss.ActiveRow, 1);
                sss.MaxRows = sss.MaxRows - 1;
                int row = (sss.ActiveRow < sss.MaxRows) ? sss.ActiveRow : sss.MaxRows;
                sss.SetActiveCell(1, row);
                sss.Focus();
            }
        }

        /// <summary>
        /// Incremental search of the active column for text typed into txtSearch, which is
        /// upper-cased first. When a row whose text starts with the search text is found, the row
        /// is highlighted, scrolled to the centre-left and made active. A miss drops the last typed
        /// character, so the box keeps the longest matching prefix. An empty search goes back to
        /// row 1. The box is then sized from the byte count of its text and shown, or hidden when
        /// empty.
        /// </summary>
        public void ss_Search(AxfpSpread sss, TextBox txtSearch, int iFormWidth, bool issetActiveRow = true)
        {
            int j = 1;
            int stcol = sss.ActiveCol;
            txtSearch.Text = txtSearch.Text.ToUpper();
            string t = txtSearch.Text;
            j = sss.SearchCol(stcol, 0, sss.MaxRows, t, FPSpreadADO.SearchFlagsConstants.SearchFlagsPartialMatch);
            while ((GetText(sss, stcol, j).Length >= t.Length ? GetText(sss, stcol, j).Substring(0, t.Length) : GetText(sss, stcol, j)) != t && j != -1
                && j <= sss.MaxRows)
            {
                j = sss.SearchCol(stcol, j++, -1, t, FPSpreadADO.SearchFlagsConstants.SearchFlagsPartialMatch);
            }
            if (j > 0)
            {
                // Compares the found cell's prefix upper-cased, so a cell reading "abc" matches
                // the search "AB".
                if (GetText(sss, stcol, j).Substring(0, t.Length).ToUpper() == t)
                {
                    if (issetActiveRow)
                    {
                        setActiveRow(sss, j);
                        sss.ShowCell(1, j, FPSpreadADO.PositionConstants.PositionCenterLeft);
                    }
                    // Caret goes just past the text, so the next keystroke extends the search.
                    txtSearch.SelectionStart = t.Length + 1;
                    sss.SetActiveCell(stcol, j);
                }
                else if (t.Length > 0)
                {
                    txtSearch.Text = t.Substring(0, t.Length - 1);
                }
            }
            else if (j == -1 && t.Length > 0)
            {
                txtSearch.Text = t.Substring(0, t.Length - 1);
            }
            else if (j == -1 && t.Length == 0)
            {
                j = 1;
                if (issetActiveRow)
                {
                    setActiveRow(sss, j);
                    sss.ShowCell(1, j, FPSpreadADO.PositionConstants.PositionCenterLeft);
                    sss.SetActiveCell(stcol, j);
                }
            }
            if (txtSearch.Text.Length > 0)
            {
                // Encoding.Default is the system ANSI code page, where double-byte characters
                // count as 2. So "AB" gives 2 × 8 + 20 = 36 pixels, and the box is placed 30
                // pixels left of iFormWidth.
                int bytecnt = System.Text.Encoding.Default.GetBytes(txtSearch.Text).Length;
                txtSearch.Width = (bytecnt < 1) ? 20 : bytecnt * 8 + 20;
                txtSearch.Location = new Point(iFormWidth - txtSearch.Width - 30, txtSearch.Location.Y);
                txtSearch.Visible = true;
            }
            else
            {
                txtSearch.Visible = false;
            }
        }

        /// <summary>
        /// Turns typing in a grid cell into search input. The typed text is read, the cell is put
        /// back to LastCellText (the value captured before the edit), and the typed text is
        /// appended to txtSearch. An emptied cell, such as after a backspace, removes the last
        /// search character instead.
        /// </summary>
        public void ssr_EditChange(AxfpSpread sss, string LastCellText, TextBox txtSearch)
        {
            string r = ss_GetText(sss, sss.ActiveCol, sss.ActiveRow);
            sss.SetText(sss.ActiveCol, sss.ActiveRow, LastCellText);
            if (r != "")
            {
                txtSearch.Text = txtSearch.Text + r;
            }
            else if (r == "")
            {
                txtSearch.Text = (txtSearch.Text.Length > 0) ? txtSearch.Text.Substring(0, txtSearch.Text.Length - 1) : "";
            }

        }
        /// <summary>
        /// Moving to another cell ends the search: the box is cleared and hidden, and its Tag is
        /// set to true before Text changes.
        /// </summary>
        public void ssr_LeaveCell(AxfpSpread sss, AxFPSpreadADO._DSpreadEvents_LeaveCellEvent e, TextBox txtSearch)
        {
            if (e.col != e.newCol || e.row != e.newRow)
            {
                if (txtSearch.Text.Length != 0)
                {
                    txtSearch.Tag = true;
                    txtSearch.Text = "";
                    txtSearch.Visible = false;
                }
            }
        }
        /// <summary>
        /// Arrow keys Up and Down return "", every other key the active cell's current text, suited
        /// as LastCellText for ssr_EditChange.
        /// </summary>
        public string ssr_KeyDownEvent(AxfpSpread sss, AxFPSpreadADO._DSpreadEvents_KeyDownEvent e)
        {
            if (e.keyCode == (int)Keys.Up || e.keyCode == (int)Keys.Down)
            {
                return "";
            }
            else
            {
                return ss_GetText(sss, sss.ActiveCol, sss.ActiveRow);
            }
        }
        /// <summary>
        /// Same rule as ssr_KeyDownEvent, for the standard PreviewKeyDown event.
        /// </summary>
        public string ssr_PreviewKeyDown(AxfpSpread sss, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                return "";
            }
            else
            {
                return ss_GetText(sss, sss.ActiveCol, sss.ActiveRow);
            }
        }

        #endregion

        /// <summary>
        /// 將泛型集合類轉換成DataTable
        /// </summary>
        /// <typeparam name="T">集合項類型</typeparam>
        /// <param name="collection">集合</param>
        /// <returns>數據集(表)</returns>
        public DataTable ToDataTable<T>(IEnumerable<T> collection)
        {
            // One column per public property of T, in reflection order.
            var props = typeof(T).GetProperties();
            var dt = new DataTable("DataTable");

            foreach (var prop in props)
            {
                Type t = prop.PropertyType;
                if (t.IsGenericType)
                {
                    // Nullable<X> becomes a column of type X, because DataTable columns cannot use
                    // Nullable types; a generic property type always yields its first type
                    // argument.
                    t = t.GetGenericArguments()[0];
                }
                dt.Columns.Add(prop.Name, t);
            }

            foreach (var item in collection)
            {
                DataRow dr = dt.NewRow();
                dr.BeginEdit();
                for (int i = 0; i < props.Length; i++)
                {
                    var prop = props[i];
                    // A null property value is not written, so the cell stays DBNull instead of
                    // failing the typed column.
                    if (prop.GetValue(item, null) != null)
                    {
                        dr[prop.Name] = prop.GetValue(item, null);
                    }
                }
                dr.EndEdit();
                dt.Rows.Add(dr);
            }
            return dt;
        }


        #region " text box input validate"

        /// <summary>
        /// Only exactly "" fails; text made only of spaces passes. On failure the message box is
        /// shown and focus returns to the box.
        /// </summary>
        public bool txtValidateEmpty(string fieldname, TextBox txtbox)
        {
            bool chk = true;
            if (txtbox.Text == string.Empty)
            {
                MessageBox.Show("" + fieldname + "必須輸入.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtbox.Focus();
                return false;
            }
            return chk;
        }

        /// <summary>
        /// The empty check applies only when the entity model marks pTableName.pFieldName as not
        /// nullable. Here, whitespace-only text also counts as empty. Because getNullable returns
        /// true on any lookup failure, an unknown table or field skips the check and passes.
        /// </summary>
        public bool txtDBValidateEmpty(string FieldDesc, string pTableName, string pFieldName, TextBox txtbox)
        {
            bool chk = true;
            if (!getNullable(pTableName, pFieldName))
            {
                if (txtbox.Text == null || txtbox.Text.ToString().TrimEnd() == "")
                {
                    MessageBox.Show("" + FieldDesc + "必須輸入.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtbox.Focus();
                    return false;
                }
            }
            return chk;
        }

        public bool txtValidateDecimal(string fieldname, TextBox txtbox)
        {
            bool chk = true;
            decimal v;
            // TryParse uses the current culture, so "" and "12a" fail while "1,234.5" passes where
            // a comma is the group separator.
            if (!decimal.TryParse(txtbox.Text, out v))
            {
                MessageBox.Show("" + fieldname + "必須為數字，請重新輸入.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtbox.Focus();
                return false;
            }
            return chk;
        }

        public bool cboxValidateEmpty(string fieldname, ComboBox cbox)
        {
            bool chk = true;
            // Values of 0 or below fail, which covers the "-1" blank row from
            // SetComboBox_tblcode_Entry. A null SelectedValue converts to 0 and fails; a
            // non-numeric cvalue makes Convert.ToInt32 throw.
            if (Convert.ToInt32(cbox.SelectedValue) <= 0)
            {
                MessageBox.Show("" + fieldname + "必須輸入.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cbox.Focus();
                return false;
            }
            return chk;
        }

        /// <summary>
        /// Three checks in order, stopping at the first failure. First, empty or only slashes and
        /// spaces → "required" message. Second, fewer than 8 characters once "/" is removed → date
        /// error, e.g. "1/2/24" leaves 4. Third, DateTime.TryParse under the current culture, so
        /// "02/30/2024" passes the length check but fails here.
        /// </summary>
        public bool txtValidateDateFormat(string fieldname, MaskedDateEntryControl.MaskedDateTextBox txtbox)
        {
            bool chk = true;
            if (txtbox.Text == "" || txtbox.Text.Replace("/", "").TrimEnd() == "")
            {
                MessageBox.Show("" + fieldname + "必須輸入.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtbox.Focus();
                return false;
            }
            if (txtbox.Text != "" && txtbox.Text.Replace("/", "").TrimEnd().Length < 8)
            {
                MessageBox.Show("" + fieldname + "日期錯誤,請重新輸入.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtbox.Focus();
                return false;
            }
            DateTime v;
            if (!DateTime.TryParse(txtbox.Text, out v))
            {
                MessageBox.Show("" + fieldname + "日期錯誤,請重新輸入.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtbox.Focus();
                return false;
            }
            return chk;
        }

        /// <summary>
        /// Same three checks as txtValidateDateFormat, for a standard MaskedTextBox.
        /// </summary>
        public bool txtValidateDateStringFormat(string fieldname, MaskedTextBox txtbox)
        {
            bool chk = true;
            if (txtbox.Text == "" || txtbox.Text.Replace("/", "").TrimEnd() == "")
            {
                MessageBox.Show("" + fieldname + "必須輸入.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtbox.Focus();
                return false;
            }
            if (txtbox.Text != "" && txtbox.Text.Replace("/", "").TrimEnd().Length < 8)
            {
                MessageBox.Show("" + fieldname + "日期錯誤,請重新輸入.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtbox.Focus();
                return false;
            }
            DateTime v;
            if (!DateTime.TryParse(txtbox.Text, out v))
            {
                MessageBox.Show("" + fieldname + "日期錯誤,請重新輸入.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtbox.Focus();
                return false;
            }
            return chk;
        } 
        #endregion

        #region " Check Control Condition "
        /// <summary>
        /// Checks that every distinct barcode exists in items. Duplicates are removed, and embedded
        /// quotes are doubled inside a quoted IN list, so ["A","B","A"] gives 'A','B'. When the
        /// counted matches differ from the list length, each barcode is looked up through itemBLL
        /// and the missing ones are listed in one message. An empty list counts 0 against 0 and
        /// passes. The count query runs outside the try, so its errors reach the caller.
        /// </summary>
        public bool ChkGridItems(List<string> itemlist,   ADODB.Connection Cnn, ADODB.Recordset rst)
        {
            ChkGridItemsErrorType g_err = ChkGridItemsErrorType.None;
            List<string> itemerrorlist = new List<string> { };
            itemBLL itembll = new itemBLL();
            itemlist = itemlist.Distinct().ToList();
            string strcItemNoIn = String.Join("','", itemlist.Select(s => s.Replace("'", "''")));
            strcItemNoIn = "'" + strcItemNoIn + "'";
            string itemSqlN;
            int cntEfficacyItems = 0; 
            itemSqlN = " select count(barcode) as iCount";
            itemSqlN += " from items ";
            itemSqlN += " where barcode in (" + strcItemNoIn + ")";
            // Uses the db field, which has to be assigned beforehand.
            db.rst = db.rstOpen(itemSqlN);
            db.rst.Read();
            cntEfficacyItems = int.Parse(db.rst["iCount"].ToString());
            db.rst.Close();
            if (itemlist.Count() != cntEfficacyItems)
            {
                g_err = ChkGridItemsErrorType.NoBarcode;
                for (var j = 0; j < itemlist.Count; j++)
                {
                    if (itembll.GetItemByBarcode(itemlist[j]) == null)
                    {
                        itemerrorlist.Add(itemlist[j]);
                    }
                }
            }
            try
            {
                switch (g_err)
                {
                    case ChkGridItemsErrorType.NoBarcode:
                        MessageBox.Show("以下品名不存在 (" + string.Join(",", itemerrorlist.ToArray<string>()) + "), 請再確認!", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    case ChkGridItemsErrorType.EmptyString:
                        MessageBox.Show("必須輸入品名!", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ChkGridItems:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } 

        /// <summary>
        /// Packs the colour as ARGB into one 32-bit value, alpha in the top byte; Color.Black
        /// (A=255) gives 0xFF000000. The shift makes a negative int that the unchecked cast
        /// reinterprets bit for bit.
        /// </summary>
        public uint ColorToUInt(Color color)
        {
            return (uint)((color.A << 24) | (color.R << 16) | (color.G << 8) | (color.B << 0));
        }

        /// <summary>
        /// Shows "(used/max)" beside a text box, counting trimmed characters, so "abc  " with
        /// MaxLength 10 shows "(3/10)". location 1 puts the label to the right, and 2 puts it
        /// below, 35 pixels in from the right edge. Any other value leaves the label where it is.
        /// </summary>
        public void MaxLengthInfo(TextBox txtInput, Label lblLength, int location = 1)
        {
            int len = txtInput.Text.TrimEnd().Length;
            int maxlen = txtInput.MaxLength;
            lblLength.Visible = true;
            if (location == 1)
            {
                //Location 1 lable在TextBox右方
                lblLength.Location = new Point(txtInput.Location.X + txtInput.Width, txtInput.Location.Y + 2);
            }
            else if (location == 2)
            {
                //Location 2 lable在TextBox下方 且 right align
                lblLength.Location = new Point(txtInput.Location.X + txtInput.Width - 35, txtInput.Location.Y + txtInput.Height + 2);
            }
            lblLength.Text = "(" + len.ToString() + "/" + maxlen.ToString() + ")";
        }
        #endregion

        /// <summary>
        /// Shows the exception message prefixed with the function name, then a second box with the
        /// inner exception's message when there is one.
        /// </summary>
        public void TryCatch(Exception ex, string function = "")
        {
            MessageBox.Show(function + ":" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (ex.InnerException != null)
            {
                MessageBox.Show(ex.InnerException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region processing data

        public void DoUsingData(string pType, string pLoginPID, string pProgramcode, string pSubProgram, string sNo)
        {
        }

        public void DoRenewUsingData()
        {
            var s1 = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            var s2 = GetHostName();
        }

        /// <summary>
        /// Writes a syslog row with date, time, login, host name, IPv4 address, transaction,
        /// reference and remark. The {0}..{8} placeholders make ExecuteStoreCommand send the values
        /// as parameters instead of splicing them into the SQL. GetDateTimeFromDB runs three
        /// separate queries, so the stored date, time and created stamp come from separate reads of
        /// the database clock. Any exception, including a null login name, is caught and discarded,
        /// so logging does not interrupt the caller.
        /// </summary>
        public void DoSysLog(string pLoginName, string pTrans, string pProgramcode = "", string pRefNo = "", string pRemark = "")
        {
            try
            {
                string sqlstr = "";
                sqlstr = "insert into syslog (logdate, logtime, loginname, computer, computerIP, trans, refno, remark, created)  values ({0},{1},{2},{3},{4},{5},{6},{7},{8});";
                object[] sqlparams = new object[] {
                         GetDateTimeFromDB().ToString("MM/dd/yyyy"),
                         GetDateTimeFromDB().ToString("HH:mm:ss"),
                         pLoginName.TrimEnd(),
                         EEFunction.GetHostName(),
                         EEFunction.GetLocalIP() ?? "",
                         pTrans ?? "",
                         pRefNo ?? "",
                         pRemark ?? "",
                         GetDateTimeFromDB().ToString("MM/dd/yyyy HH:mm:ss") };
                DatabaseContext db = new DatabaseContext();
                if (sqlstr != "")
                {
                    db.ExecuteStoreCommand(sqlstr, sqlparams);
                }
            }
            catch (Exception)
            {
            }
        }

        public string ConfirmUsingData(string pPid, string pProgramcode, string pSubProgram, string sNo, bool pAllowEdit = true)
        {
            return "";
        }

        // 檢查單價是否為負數
        public bool ChkGridItems_MinusValue(AxfpSpread sss, int ColBarcode, int ColPrice, string pAlert)
        {
            bool bno0Price = false;
            string pSource = "";
            try
            {
                for (int j = 1; j <= sss.MaxRows; j++)
                {
                    pSource = ss_GetText(sss, ColBarcode, j);
                    if (decimal.Parse(ss_GetText(sss, ColPrice, j)) < 0)
                    {
                        bno0Price = true;
                        j = sss.MaxRows;
                    }
                }

                if (bno0Price == true)
                {
                    MessageBox.Show("單價為負數" + " " + pAlert + " " + ",請重新輸入." + " (" + pSource + ")", "Alert",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ChkGridItems_MinusValue:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Walks the host's DNS addresses and keeps the last IPv4 ("InterNetwork") one; null when
        /// there is none, which DoSysLog turns into "".
        /// </summary>
        public static string GetLocalIP()
        {
            string _ip = null;
            foreach (IPAddress _IPAddress in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (_IPAddress.AddressFamily.ToString() == "InterNetwork")
                {
                    _ip = _IPAddress.ToString();
                }
            }
            return _ip;
        }

        /// <summary>
        /// Resolves the local machine name through DNS and returns the host name of that entry.
        /// </summary>
        public static string GetHostName()
        {
            return Dns.GetHostEntry(Dns.GetHostName()).HostName.ToString();
        }

        /// <summary>
        /// Asks the database for its current time through the Entity SQL CurrentDateTime() function
        /// and converts it with ToLocalTime; each call is one round trip.
        /// </summary>
        public DateTime GetDateTimeFromDB()
        {
            DatabaseContext _context = new DatabaseContext();

            DateTime currentDateTimeOnDB =
            _context.CreateQuery<DateTime>(" CurrentDateTime() ").AsEnumerable().First().ToLocalTime();
            
            return currentDateTimeOnDB;
        }

        /// <summary>
        /// Same loop as setGridRowWrap: every non-blank cell in col becomes wrapped static text
        /// with a row height of at least 15.
        /// </summary>
        public void SetRowWrap(AxFPSpreadADO.AxfpSpread sss, int col)
        {
            for (int r = 1; r <= sss.MaxRows; r++)
            {
                if (ss_GetText(sss, col, r).TrimEnd() != "")
                {
                    setRowWrap(sss, col, r, 15);
                }
            }
        }
        #endregion

        #region "--- Groupbox and Border Settings ---"

        /// <summary>
        /// For a Panel's Paint handler: draws a 1-pixel border in pColor and pBorderType on all
        /// four sides of the client area.
        /// </summary>
        public void fPanelSetBorder(object sender, PaintEventArgs e, ButtonBorderStyle pBorderType, Color pColor)
        {
            System.Windows.Forms.Panel Panel = (System.Windows.Forms.Panel)sender;
            ControlPaint.DrawBorder(e.Graphics, Panel.ClientRectangle,
                pColor, 1, pBorderType, //left
                pColor, 1, pBorderType, //top
                pColor, 1, pBorderType, //right
                pColor, 1, pBorderType); // bottom
        }

        public void fPicBoxSetBorder(object sender, PaintEventArgs e, ButtonBorderStyle pBorderType, Color pColor)
        {
            System.Windows.Forms.PictureBox PicBox = (System.Windows.Forms.PictureBox)sender;
            ControlPaint.DrawBorder(e.Graphics, PicBox.ClientRectangle,
                pColor, 1, pBorderType, //left
                pColor, 1, pBorderType, //top
                pColor, 1, pBorderType, //right
                pColor, 1, pBorderType); // bottom
        }

        /// <summary>
        /// For a GroupBox's Paint handler. The lines run along the left, right and bottom edges and
        /// along the top from x 0–10 and 62 to the right edge, leaving a gap for the caption. Sizes
        /// come from the paint clip rectangle.
        /// </summary>
        public void fGrpBoxSetBorder(object sender, PaintEventArgs e, ButtonBorderStyle pBorderType, Color pColor)
        {
            System.Windows.Forms.GroupBox GroupBox = (System.Windows.Forms.GroupBox)sender;
            Graphics g = e.Graphics;

            // 用 Orange 框住Groupbox, 但 Title 未框住
            System.Drawing.Color color = System.Drawing.Color.Orange;
            Pen p = new Pen(color, 1);

            g.DrawLine(p, 0, 5, 0, e.ClipRectangle.Height - 2);
            g.DrawLine(p, 0, 5, 10, 5);
            g.DrawLine(p, 62, 5, (e.ClipRectangle.Width - 2), 5);
            g.DrawLine(p, (e.ClipRectangle.Width - 2), (5), (e.ClipRectangle.Width - 2), (e.ClipRectangle.Height - 2));
            g.DrawLine(p, (e.ClipRectangle.Width - 2), (e.ClipRectangle.Height - 2), 0, (e.ClipRectangle.Height - 2));
        }

        /// <summary>
        /// The top and bottom edges are drawn in the panel's own back colour, so only the left and
        /// right lines in pColor show.
        /// </summary>
        public void fPanelSetBorderMiddle(object sender, PaintEventArgs e, ButtonBorderStyle pBorderType, Color pColor)
        {
            System.Windows.Forms.Panel Panel = (System.Windows.Forms.Panel)sender;
            ControlPaint.DrawBorder(e.Graphics, Panel.ClientRectangle,
                pColor, 1, pBorderType, //left
                Panel.BackColor, 1, pBorderType, //top
                pColor, 1, pBorderType, //right
                Panel.BackColor, 1, pBorderType); // bottom
        }

        /// <summary>
        /// Four-sided 1-pixel border for a GroupBox, drawn over its client rectangle, caption area
        /// included.
        /// </summary>
        public void fGroupboxSetBorder(object sender, PaintEventArgs e, ButtonBorderStyle pBorderType, Color pColor)
        {
            System.Windows.Forms.GroupBox GroupBox = (System.Windows.Forms.GroupBox)sender;
            ControlPaint.DrawBorder(e.Graphics, GroupBox.ClientRectangle,
                pColor, 1, pBorderType, //left
                pColor, 1, pBorderType, //top
                pColor, 1, pBorderType, //right
                pColor, 1, pBorderType); // bottom
        }

        /// <summary>
        /// Every row whose pCol text, after TrimEnd, differs from pCompareStr gets all its columns
        /// locked or unlocked. When locking, each cell's text is also turned grey, because
        /// setCellLock has just made it the current cell. Unlocking leaves the colour as it is.
        /// </summary>
        public void SetRowLock(AxfpSpread sss, int pCol, string pCompareStr, bool LockStatus = true)
        {
            for (int r = 1; r <= sss.MaxRows; r++)
            {
                if (ss_GetText(sss, pCol, r).ToString().TrimEnd() != pCompareStr)
                {
                    for (int c = 1; c <= sss.MaxCols; c++)
                    {
                        setCellLock(sss, c, r, LockStatus);
                        if (LockStatus == true) sss.ForeColor = Color.Gray;
                    }
                }
            }
        }

        /// <summary>
        /// Turns every cell in rows rowCnt+1 to rowCnt+rowHeadNum, for columns 1..colNum, into Text
        /// cells; isNewCell false keeps their content.
        /// </summary>
        public void SetReportPrintingHeaderCellType(AxfpSpread ssp, int colNum, int rowHeadNum, int rowCnt)
        {
            for (int c = 1; c <= colNum; c++)
            {
                for (int r = rowCnt + 1; r <= rowCnt + rowHeadNum; r++)
                {
                    setCellType(ssp, c, r, "Text", false, -99999999999, 0, false);
                }
            }
        }

        /// <summary>
        /// Makes one merged text cell starting at (startCol, StartRow) across SpanNum columns,
        /// holding txtDesc followed by txtValue.
        /// </summary>
        public void SetReportCellSpanData(AxfpSpread ssp, int startCol, int StartRow, int SpanNum, string txtDesc, string txtValue)
        {
            setCellType(ssp, startCol, StartRow, "Text", true, -99999999999, 0, false); 
            ssp.AddCellSpan(startCol, StartRow, SpanNum, 1);
            ssp.SetText(startCol, StartRow, txtDesc + txtValue);
        }

        /// <summary>
        /// Writes a three-row total under Row in column Col: a 30-dash rule, the amount as a
        /// 2-decimal number with separators, and a 30-character "=" rule.
        /// </summary>
        public void SetReportSummary(AxfpSpread ssp, int Col, int Row, string Amount)
        {
            ssp.SetText(Col, Row + 1, "    ");
            setCellType(ssp, Col, Row + 1, "Text", true, -99999999999, 0, false);
            ssp.SetText(Col, Row + 1, StringExtensions.Repeat("-", 30));
            setCellType(ssp, Col, Row + 2, "Number", false, -99999999999, 2, true);
            ssp.SetText(Col, Row + 2, Amount);
            setCellType(ssp, Col, Row + 3, "Text", true, -99999999999, 0, false);
            ssp.SetText(Col, Row + 3, StringExtensions.Repeat("=", 30));
        }

        /// <summary>
        /// Builds an Excel copy of grid sss in grid sse and saves it where the user picks. Each
        /// cols row is: source column in sss (-1 for none), caption, width, and a setCellType name.
        /// headers rows are col, row, span, text and optionally alignment. summarys rows are col,
        /// span, text. footers rows are col, row offset, span, text and optionally alignment.
        /// Nothing happens if the dialog is cancelled.
        /// </summary>
        public void SetExcelExporting(string  ReportName,
            AxFPSpreadADO.AxfpSpread sss, AxFPSpreadADO.AxfpSpread sse, 
            string[,] headers, string[,] footers, string[,] cols, string[,] summarys,
            int PageHRows, int PageFRows, 
            bool isRowPageBreak = true) 
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "XLS|*.xls";
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.AddExtension = true;
            // Colons are removed and slashes become dashes, since neither can appear in a Windows
            // file name.
            saveFileDialog.FileName = ReportName.Replace(":", "").Replace("/", "-");
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;//游標呈現為沙漏符號

                int iCols = cols.GetLength(0);
                // iSummarys is 1 when any summary exists, because all summaries share one row.
                int iSummarys = (summarys.GetLength(0) > 0) ? 1 : 0;
                int extraSumRow = 0;

                // Copying sss through a buffer gives sse the same settings, after which its rows
                // are deleted and rebuilt from scratch.
                Object ToBuffer = sss.SaveToBuffer();
                sse.LoadFromBuffer(ref ToBuffer);
                sse.Protect = false;
                sse.DeleteRows(1, sse.MaxRows);
                // Room for data rows plus header rows, footer rows and the single summary row;
                // e.g. 10 data rows, PageHRows 4, PageFRows 2 and a summary give 17.
                sse.MaxRows = sss.MaxRows + PageHRows + PageFRows + iSummarys;
                sse.MaxCols = iCols;
                SetPrintFontSize(sse, "細明體", 10F, 15);
                setCellFont(sse, -1, -1, "Ariel", 10F);
                SetFontBold(sse, -1, -1, false);

                for (int i = 1; i <= iCols; i++)
                {
                    int iColWidth = 0;
                    // A width that does not parse becomes 0, which hides that column in the
                    // output.
                    iColWidth = (int.TryParse(cols[i - 1, 2], out iColWidth)) ? iColWidth : 0; 

                    sse.set_ColWidth(i, iColWidth);
                    // Row -1 formats the whole column, and isNewCell false keeps text already
                    // copied there.
                    setCellType(sse, i, -1, cols[i - 1, 3], false, -99999999999,0,true);
                }

                // extraSumRow tracks the last row written. It starts at PageHRows − 1, so after
                // the header loop it steps to PageHRows, the caption row. Data rows follow it.
                extraSumRow += PageHRows - 1;
                for (int i = 0; i < headers.GetLength(0); i++)
                {
                    int iCol;
                    int iRow;
                    int iSpan;
                    FPSpreadADO.TypeHAlignConstants alignType = TypeHAlignConstants.TypeHAlignLeft; 

                    iCol = (int.TryParse(headers[i, 0], out iCol)) ? iCol : 0;
                    iRow = (int.TryParse(headers[i, 1], out iRow)) ? iRow : 0;
                    iSpan = (int.TryParse(headers[i, 2], out iSpan)) ? iSpan : 0;
                    string strText = headers[i, 3];

                    sse.AddCellSpan(iCol, iRow, iSpan, 1);
                    setCellType(sse, iCol, iRow, "Text", true, -99999999999,0,false);
                    sse.SetText(iCol, iRow, strText); 
                    // Alignment is read only when the headers array has a fifth column; otherwise
                    // headers are left-aligned.
                    if (headers.GetLength(1) == 5)
                    {
                        if (headers[i, 4] == "Right") alignType = TypeHAlignConstants.TypeHAlignRight;
                        if (headers[i, 4] == "Center") alignType = TypeHAlignConstants.TypeHAlignCenter;
                        if (headers[i, 4] == "Left") alignType = TypeHAlignConstants.TypeHAlignLeft;
                    }
                    setCellTypeHAlign(sse, iCol, iRow, alignType);

                }
                extraSumRow += 1;

                for (int colIdx = 1; colIdx <= iCols; colIdx++)
                {
                    setCellType(sse, colIdx, extraSumRow, "Title", false, -99999999999,0,false);
                    sse.SetText(colIdx, extraSumRow, cols[colIdx - 1, 1]);
                    // The caption row is PageHRows, the same row as extraSumRow at this point, and
                    // gets a thin double line above and below.
                    sse.SetCellBorder(colIdx, PageHRows, colIdx, PageHRows, FPSpreadADO.CellBorderIndexConstants.CellBorderIndexTop, ColorToUInt(Color.Black), FPSpreadADO.CellBorderStyleConstants.CellBorderStyleThinDouble);
                    sse.SetCellBorder(colIdx, PageHRows, colIdx, PageHRows, FPSpreadADO.CellBorderIndexConstants.CellBorderIndexBottom, ColorToUInt(Color.Black), FPSpreadADO.CellBorderStyleConstants.CellBorderStyleThinDouble);
                    SetFontBold(sse, -1, extraSumRow, true);

                }

                // Example with PageHRows 4 and 10 source rows: captions on row 4, data on rows
                // 5–14, the summary on row 15 and a footer with offset 1 on row 16.
                for (int rowIdx = 1; rowIdx <= sss.MaxRows; rowIdx++)
                {
                    extraSumRow += 1;
                    for (int colIdx = 1; colIdx <= iCols; colIdx++)
                    {
                        int ipos;
                        ipos = (int.TryParse(cols[colIdx - 1, 0], out ipos)) ? ipos : 0;
                        // Header row 0 of sss is checked for the caption "Article". On such a
                        // column, a row whose column to the left holds "C1" or "D1" has its text
                        // merged across export columns 2–4 with column 1 blanked, so discount or
                        // surcharge lines print as one wide text.
                        if (GetText(sss, ipos, 0) == "Article")
                        {
                            string sspecword;
                            sspecword = GetText(sss, ipos - 1, rowIdx);
                            if (sspecword == "C1" || sspecword == "D1")
                            {
                                sse.AddCellSpan(2, extraSumRow, 3, 1);
                                setCellType(sse, 2, extraSumRow, "Text", false , -99999999999, 0, false);
                                sse.SetText(1, extraSumRow, "");
                                sse.SetText(2, extraSumRow, GetText(sss, ipos, rowIdx));
                            }
                            else {
                                sse.SetText(colIdx, extraSumRow, GetText(sss, ipos, rowIdx));
                            }
                        }
                        else if (ipos != -1)
                        {
                            sse.SetText(colIdx, extraSumRow, GetText(sss, ipos, rowIdx));
                        }
                    }
                }

                if (summarys.GetLength(0) > 0) extraSumRow += 1;
                for (int i = 0; i < summarys.GetLength(0); i++)
                {
                    int iCol;
                    iCol = (int.TryParse(summarys[i, 0], out iCol)) ? iCol : 0;
                    int iSpan;
                    iSpan = (int.TryParse(summarys[i, 1], out iSpan)) ? iSpan : 0;
                    string txt = summarys[i, 2];
                    decimal txtd; 
                    // Only summary texts that parse as numbers are written, each with a thin line
                    // above and below.
                    if (decimal.TryParse(txt, out txtd))
                    {
                        sse.SetCellBorder(iCol, extraSumRow, iCol, extraSumRow, FPSpreadADO.CellBorderIndexConstants.CellBorderIndexTop,
                        ColorToUInt(Color.Black), FPSpreadADO.CellBorderStyleConstants.CellBorderStyleThin);
                        sse.SetCellBorder(iCol, extraSumRow, iCol, extraSumRow, FPSpreadADO.CellBorderIndexConstants.CellBorderIndexBottom,
                        ColorToUInt(Color.Black), FPSpreadADO.CellBorderStyleConstants.CellBorderStyleThin);

                        sse.SetText(iCol, extraSumRow, txt);
                    }  
                }

                for (int i = 0; i < footers.GetLength(0); i++)
                {
                    int iCol;
                    iCol = (int.TryParse(footers[i, 0], out iCol)) ? iCol : 0;
                    int iRow;
                    iRow = (int.TryParse(footers[i, 1], out iRow)) ? iRow : 0;
                    int iSpan;
                    iSpan = (int.TryParse(footers[i, 2], out iSpan)) ? iSpan : 0;
                    FPSpreadADO.TypeHAlignConstants alignType = TypeHAlignConstants.TypeHAlignLeft; 

                    string txt = footers[i, 3].TrimEnd();
                    if (txt != "")
                    {
                        // Footer rows are offsets from the last row written, so they follow the
                        // summary row, or the data when there is no summary.
                        if (iSpan > 1) sse.AddCellSpan(iCol, extraSumRow + iRow, iSpan, 1);
                        setCellType(sse, iCol, extraSumRow + iRow, "Text",true,-99999999999,0,false);
                        sse.SetText(iCol, extraSumRow + iRow, txt);
                        if (footers.GetLength(1) == 5)
                        {
                            if (footers[i, 4] == "Right") alignType = TypeHAlignConstants.TypeHAlignRight;
                            if (footers[i, 4] == "Center") alignType = TypeHAlignConstants.TypeHAlignCenter;
                            if (footers[i, 4] == "Left") alignType = TypeHAlignConstants.TypeHAlignLeft;

                        }
                        setCellTypeHAlign(sse, iCol, extraSumRow + iRow, alignType);
                    }
                    // The first footer entry draws a thin double line across all export columns,
                    // whether or not its text was empty.
                    if (i == 0)
                    {
                        sse.SetCellBorder(1, extraSumRow + iRow, iCols, extraSumRow + iRow, FPSpreadADO.CellBorderIndexConstants.CellBorderIndexTop,
                        ColorToUInt(Color.Black), FPSpreadADO.CellBorderStyleConstants.CellBorderStyleThinDouble);
                    }
                }

                // ExportExcelBookEx returns false when the file could not be written, which shows
                // the error message; the cursor is reset in either case.
                if (!sse.ExportExcelBookEx(saveFileDialog.FileName, null, FPSpreadADO.ExcelSaveFlagConstants.ExcelSaveFlagNone))
                    MessageBox.Show("Excel檔未能匯出.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                Cursor.Current = Cursors.Default;//游標回復
            }
        }

        /// <summary>
        /// Builds a printable copy of sss in ssp with the same row layout as SetExcelExporting,
        /// then opens the print preview. Differences from the export: summarys rows here are col
        /// and text only, and footers must have five columns, because index 4 is read for every
        /// non-empty footer. Rows are also laid out by fixed source columns: column 3 holds the
        /// C1/D1 marker, column 4 the description and column 1 the quantity.
        /// </summary>
        public void SetReporting(string ReportName, string ExportFileName, 
            AxfpSpread sss, AxfpSpread ssp,
            string[,] headers, string[,] footers, string[,] cols, string[,] summarys, 
            int PageHRows, int PageFRows, int PageRows,
            bool isRowPageBreak = true,
            string PrintOrientation = "portrait") 
        {
            int iCols = cols.GetLength(0);
            int iSummarys = (summarys.GetLength(0) > 0) ? 1 : 0;
            int iPages = (int)((double)sss.MaxRows / (PageRows - PageHRows - 1 - PageFRows - iSummarys));
            int extraSumRow = 0;

            // Data rows plus header rows, footer rows and one summary row when any summary exists.
            int iMaxRows = sss.MaxRows + PageHRows + PageFRows + iSummarys;
            ssp.DeleteRows(1, ssp.MaxRows);
            ssp.MaxRows = iMaxRows;
            ssp.MaxCols = iCols;
            var fontName = "Courier";
            // The whole sheet gets an 11-point Courier font and bold switched off before any
            // content is written.
            setCellFont(ssp, -1, -1, fontName, 11F);
            SetFontBold(ssp, -1, -1, false);
            Cursor.Current = Cursors.WaitCursor;//游標呈現為沙漏符號

            for (int i = 1; i <= iCols; i++)
            {
                int iColWidth = 0;
                iColWidth = (int.TryParse(cols[i - 1, 2], out iColWidth)) ? iColWidth : 0; 
                ssp.set_ColWidth(i, iColWidth);
                setCellType(ssp, i, -1, cols[i - 1, 3], false, -99999999999,0,true);
            }

            // Starts at PageHRows − 1, so the caption row lands on PageHRows and data follows.
            extraSumRow += PageHRows - 1;
            for (int i = 0; i < headers.GetLength(0); i++)
            {
                int iCol;
                iCol = (int.TryParse(headers[i, 0], out iCol)) ? iCol : 0;
                int iRow;
                iRow = (int.TryParse(headers[i, 1], out iRow)) ? iRow : 0;
                int iSpan;
                iSpan = (int.TryParse(headers[i, 2], out iSpan)) ? iSpan : 0;
                // Header entries must be ordered by row: the first one at or past row PageHRows
                // ends the loop by pushing i to the array length.
                if (iRow > PageHRows - 1)
                {
                    i = headers.GetLength(0);
                }
                else
                {
                    string strText = headers[i, 3];
                    ssp.AddCellSpan(iCol, iRow, iSpan, 1);
                    setCellType(ssp, iCol, iRow, "Text", true, -99999999999,0,false);
                    ssp.SetText(iCol, iRow, strText);
                }
            }
            extraSumRow += 1;

             
            for (int colIdx = 1; colIdx <= iCols; colIdx++)
            {
                setCellType(ssp, colIdx, extraSumRow, "Title", false, -99999999999,0,false);
                ssp.SetText(colIdx, extraSumRow, cols[colIdx - 1, 1]);
                ssp.SetCellBorder(colIdx, PageHRows, colIdx, PageHRows, FPSpreadADO.CellBorderIndexConstants.CellBorderIndexTop, ColorToUInt(Color.Black), FPSpreadADO.CellBorderStyleConstants.CellBorderStyleThinDouble);
                ssp.SetCellBorder(colIdx, PageHRows, colIdx, PageHRows, FPSpreadADO.CellBorderIndexConstants.CellBorderIndexBottom, ColorToUInt(Color.Black), FPSpreadADO.CellBorderStyleConstants.CellBorderStyleThinDouble);
                SetFontBold(ssp, -1, extraSumRow, true);

            }

            for (int rowIdx = 1; rowIdx <= sss.MaxRows; rowIdx++)
            {
                extraSumRow += 1;
                // Column 3 of the source is read once per row, because it decides how columns 4
                // and 1 are printed.
                string sspecword = GetText(sss, 3, rowIdx);

                for (int colIdx = 1; colIdx <= iCols; colIdx++)
                {
                    int ipos;
                    ipos = (int.TryParse(cols[colIdx - 1, 0], out ipos)) ? ipos : 0;
                    // On C1/D1 rows, the description is merged across print columns 2–4, just as
                    // in the export.
                    if (ipos == 4)
                    {
                        if (sspecword == "C1" || sspecword == "D1")
                        {
                            ssp.AddCellSpan(2, extraSumRow, 3, 1);
                            setCellType(ssp, 2, extraSumRow, "Text", false , -99999999999,0,false);
                            ssp.SetText(2, extraSumRow, GetText(sss, ipos, rowIdx));
                        } 
                        else 
                        {
                            ssp.SetText(colIdx, extraSumRow, GetText(sss, ipos, rowIdx));
                        }
                               
                    }
                    else if (ipos == 1)
                    {
                        // The quantity is not printed on C1/D1 rows, since those rows carry a
                        // percentage, not a count.
                        if (sspecword != "C1" && sspecword != "D1")
                        {
                            ssp.SetText(colIdx, extraSumRow, GetText(sss, ipos, rowIdx));
                        }
                    }
                    else if (ipos != -1)
                    {
                        ssp.SetText(colIdx, extraSumRow, GetText(sss, ipos, rowIdx));
                    }
                }
            }

            // The summary row follows the last data row, and every summary sits on that one row.
            if (summarys.GetLength(0) > 0) extraSumRow += 1;
            for (int i = 0; i < summarys.GetLength(0); i++)
            {
                int iCol;
                iCol = (int.TryParse(summarys[i, 0], out iCol)) ? iCol : 0;
                string txt = summarys[i, 1];
                decimal txtd; 
                if (decimal.TryParse(txt, out txtd))
                {
                    ssp.SetCellBorder(iCol, extraSumRow, iCol, extraSumRow, FPSpreadADO.CellBorderIndexConstants.CellBorderIndexTop,
                    ColorToUInt(Color.Black), FPSpreadADO.CellBorderStyleConstants.CellBorderStyleThin);
                    ssp.SetCellBorder(iCol, extraSumRow, iCol, extraSumRow, FPSpreadADO.CellBorderIndexConstants.CellBorderIndexBottom,
                    ColorToUInt(Color.Black), FPSpreadADO.CellBorderStyleConstants.CellBorderStyleThin);

                    ssp.SetText(iCol, extraSumRow, txt);
                } 
            }

            for (int i = 0; i < footers.GetLength(0); i++)
            {
                int iCol;
                iCol = (int.TryParse(footers[i, 0], out iCol)) ? iCol : 0;
                int iRow;
                iRow = (int.TryParse(footers[i, 1], out iRow)) ? iRow : 0;
                int iSpan;
                iSpan = (int.TryParse(footers[i, 2], out iSpan)) ? iSpan : 0;
                FPSpreadADO.TypeHAlignConstants alignType = TypeHAlignConstants.TypeHAlignLeft; 

                string txt = footers[i, 3].TrimEnd();
                if (txt != "")
                {
                    if (iSpan > 1) ssp.AddCellSpan(iCol, extraSumRow + iRow, iSpan, 1);
                    setCellType(ssp, iCol, extraSumRow + iRow, "Text", true, -99999999999,0,false);
                    ssp.SetText(iCol, extraSumRow + iRow, txt);
                    if (footers[i, 4] == "Right") alignType = TypeHAlignConstants.TypeHAlignRight;
                    if (footers[i, 4] == "Center") alignType = TypeHAlignConstants.TypeHAlignCenter;
                    setCellTypeHAlign(ssp, iCol, extraSumRow + iRow, alignType);
                }
                // The first footer draws a thin double line across all columns at its row, even
                // when its text is empty.
                if (i == 0)
                {
                    ssp.SetCellBorder(1, extraSumRow + iRow, iCols, extraSumRow + iRow, FPSpreadADO.CellBorderIndexConstants.CellBorderIndexTop,
                    ColorToUInt(Color.Black), FPSpreadADO.CellBorderStyleConstants.CellBorderStyleThinDouble);
                }
            }

            Cursor.Current = Cursors.Default;//游標回復

            // PageFRows plus the summary row is passed as the footer size, so the preview treats
            // the summary as part of the footer.
            SetReportPrinting(ssp, ReportName, ExportFileName, PageHRows, PageFRows + iSummarys, PrintOrientation);
        }

        /// <summary>
        /// Sets the print header, footer, orientation and margins on ssp, then shows the preview
        /// dialog modally with the grid and page sizes. Any PrintOrientation other than "portrait"
        /// gives landscape.
        /// </summary>
        public void SetReportPrinting(AxfpSpread ssp, string ReportName, string ExportFileName,
            int PageHRows, int PageFRows, string PrintOrientation)
        {
            ssp.PrintAbortMsg = "Printing - Click Cancel to quit";
            // Slashes in the report name are doubled, because the print header and footer treat
            // "/" as the start of a formatting code.
            ssp.PrintJobName = ReportName.Replace("/", "//");
            string pBlank = "/fz\"2\"                                                                                                                  /fz\"10\"";
            string headerTitle = "/c/fz\"13\"" + ssp.PrintJobName + "/n/c/fz\"13\"";
            // The pBlank spacer is repeated to pad the header before and after the centred title.
            ssp.PrintHeader = pBlank + pBlank + pBlank + headerTitle + "/r" + pBlank;
            string pFooterAlert = "";

            // The footer is left-aligned alert text followed by right-aligned page information.
            ssp.PrintFooter = "/l/fz\"10\"" + pFooterAlert + "/r/fz\"10\"頁次:/p///pc";

            //Landscape = 2, Portrait = 1 
            if (PrintOrientation == "portrait") {
                ssp.PrintOrientation = FPSpreadADO.PrintOrientationConstants.PrintOrientationPortrait; //直向 
            }
            else {
                ssp.PrintOrientation = FPSpreadADO.PrintOrientationConstants.PrintOrientationLandscape; //橫向 
            }
            ssp.PrintBorder = false;
            ssp.PrintColHeaders = false;
            ssp.PrintColor = false;
            ssp.PrintGrid = false;
            ssp.PrintMarginTop = 200;
            ssp.PrintMarginBottom = 200;
            ssp.PrintMarginLeft = 100;
            ssp.PrintMarginRight = 0;
            ssp.PrintType = FPSpreadADO.PrintTypeConstants.PrintTypeAll;
            ssp.PrintRowHeaders = false;
            ssp.PrintShadows = false;
            // With PrintUseDataMax on, printing stops at the last row holding data instead of
            // MaxRows.
            ssp.PrintUseDataMax = true;

 
            frmPrintPreview printform = new frmPrintPreview
            {
                ssp = ssp,
                ReportName = ReportName,
                ExportFileName = ExportFileName,
                PageHRows = PageHRows,
                PageFRows = PageFRows
            };
            printform.ShowDialog();
        }

        /// <summary>
        /// For each column whose row-1 cell is numeric, every cell whose text is exactly "0" or
        /// "0.00" is blanked, so zero amounts print empty. Text such as "0.0000" or "1,000.00" is
        /// not touched. Each search resumes from the last hit, and a blanked cell no longer
        /// matches, so each loop ends when SearchCol returns -1.
        /// </summary>
        public void SetReportNumber_0_To_Empty(AxfpSpread sst)
        {
            var curcels = 0;
            for (int col = 1; col <= sst.MaxCols; col++)
            {
                if (FPSpreadADO.CellTypeConstants.CellTypeNumber == GetCellType(sst, col, 1))
                {
                    curcels = 0;
                    while (((curcels = sst.SearchCol(col, curcels, sst.MaxRows, "0", FPSpreadADO.SearchFlagsConstants.SearchFlagsNone)) > -1))
                    {
                        SetText(sst, col, curcels, "");
                    }

                    curcels = 0;
                    while (((curcels = sst.SearchCol(col, curcels, sst.MaxRows, "0.00", FPSpreadADO.SearchFlagsConstants.SearchFlagsNone)) > -1))
                    {
                        SetText(sst, col, curcels, "");
                    }
                }
            }
        }

        /// <summary>
        /// Applies one font and size to the whole sheet, clears bold and sets the default row
        /// height, e.g. 15 in SetExcelExporting.
        /// </summary>
        public void SetPrintFontSize(AxfpSpread ssp, string pFont, float pFontSize, int pRowHeight)
        {
            setCellFont(ssp, -1, -1, pFont, pFontSize);
            SetFontBold(ssp, -1, -1, false);
            ssp.set_RowHeight(-1, pRowHeight);
        }

        /// <summary>
        /// Selects the first tab whose Tag, compared in lower case, contains TabName after its
        /// first character. For "order", a Tag "frmOrder" matches at index 3, but a Tag starting
        /// with "order" does not count, since its index is 0. A tab with a null Tag makes ToString
        /// throw.
        /// </summary>
        public void SetMainTab(TabControl mainTabForms, string TabName)
        {
            foreach (TabPage page in mainTabForms.TabPages)
            {
                if (page.Tag.ToString().ToLower().IndexOf(TabName.ToLower()) > 0)
                {
                    mainTabForms.SelectedTab = page;
                    page.Select();
                    break;
                }
            }
        }

        /// <summary>
        /// Rebuilds amount formulas around C1 (discount) and D1 (surcharge) rows. Column c3 holds
        /// the marker and column c2 a comma list of percentages. For each marker row, the block is
        /// the rows above it up to the previous marker. The formulas put the adjustment in c5, the
        /// adjusted block total in c6 and the plain block total in c7, all summing column c6 over
        /// the block. Other rows get their quantity × price formula back through CD1_NRow.
        /// Descriptions are rewritten afterwards unless isCD1Desc is false.
        /// </summary>
        public void CD1New(AxfpSpread sss, int c2, int c3, int c5, int c6, int c7, int c8, bool isCD1Desc = true)
        {
            //--- 處理 打 D1 C1 關係 -----------------------------------------------
            //  格式: D1/C1  1000,5 (1000*(1+0.05)
            //  格式: D1/C1  1000,0 (1000*(1+0))
            //  格式: D1/C1  1000,20,-10,-10 (1000*(1+0.20)*(1-0.1)*(1-0.1))
            //----------------------------------------------------------------------
            for (int row = 1; row <= sss.MaxRows; row++)
            {
                sss.Row = row;
                sss.Col = c3;
                var cItmDataType = ss_GetText(sss, c3, row);

                if (cItmDataType == "C1" || cItmDataType == "D1")
                {
                    int bloop1 = 0;
                    int blopp2 = 0;
                    int iCtl = 0;

                    bloop1 = (row > 0) ? row - 1 : 0;
                    blopp2 = (row > 0) ? row - 1 : 0;
                    //修正D1建包邏輯
                    if (sss.BackColor != Color.Pink)
                    {
                        sss.Col = -1;
                        sss.BackColor = Color.Pink;
                    }
                    // Walk up from the row above to find the block start. Example: items on rows
                    // 1–3 and C1 on row 4 → the walk reaches header row 0, iCtl is 3 and bloop1
                    // ends at 0, later raised to 1, giving the range 1–3. With C1 on row 4, an
                    // item on row 5 and C1 on row 6 → it stops at the marker, steps back and gives
                    // the range 5–5.
                    var striC1D1 = ss_GetText(sss, c3, bloop1);
                    while (striC1D1 != "C1" && striC1D1 != "D1" && bloop1 > 0)
                    {
                        iCtl++;
                        bloop1 = bloop1 - 1;
                        sss.Row = bloop1;
                        striC1D1 = sss.Text;
                        if (striC1D1 == "C1" || striC1D1 == "D1")
                        {
                            bloop1 = bloop1 + 1;
                        }
                    }

                    sss.Row = row;
                    sss.Col = c2;
                    // Entries that do not parse as numbers are skipped, so text in c2 gives no
                    // percentages at all.
                    string[] percentArr = sss.Text.Split(new char[]{','});
                    double totalpercent = 0;
                    int totalpercentN = 0;
                    double[] percentArrN = new  double[percentArr.Length];
                    foreach (string percent in percentArr)
                    {
                        double percenttime = 1; 
                        if (double.TryParse(percent, out percenttime))
                        {
                            if (cItmDataType == "C1")
                            {
                                percenttime = 1 - percenttime * 0.01;
                            }
                            else if (cItmDataType == "D1")
                            {
                                percenttime = 1 + percenttime * 0.01;
                            }

                            if (totalpercentN == 0)
                            {
                                totalpercent = percenttime;
                            }
                            else
                            {
                                totalpercent = totalpercent * percenttime;
                            }
                            totalpercentN += 1;
                        }
                    }
                    // C1 factor = 1 − Π(1 − p/100): "10,10" → 1 − 0.9 × 0.9 = 0.19. D1 factor =
                    // Π(1 + p/100) − 1: "10,5" → 1.1 × 1.05 − 1 = 0.155. With no numbers parsed
                    // the factor is 0.
                    if (cItmDataType == "C1")
                    {
                        totalpercent = (totalpercentN > 0) ? 1 - totalpercent : 0;
                    }
                    else if (cItmDataType == "D1")
                    {
                        totalpercent = (totalpercentN > 0) ? -1 + totalpercent : 0;
                    }
                    //--- 修正 D1/C1 建立時, 第1筆檔號從1開始計算, 不需要加全部金額

                    bloop1 = (bloop1 > 0) ? bloop1 : 1;

                    // iCtl 0 means no item rows lie between this marker and the previous one, or
                    // the top, so the three amounts become plain zeros without formulas.
                    if (iCtl == 0)
                    {
                        SetFormula(sss, c5, row, "");
                        SetFormula(sss, c6, row, "");
                        SetFormula(sss, c7, row, "");
                        sss.SetText(c5, row, "0");
                        sss.SetText(c6, row, "0");
                        sss.SetText(c7, row, "0");
                    }
                    else
                    {
                        // 65 + col − 1 gives the column letter, e.g. column 6 → 'F' and column 5 →
                        // 'E'; it is a single letter, so these columns must lie within A–Z.
                        char rw1 = (char)(65 + c6 - 1);
                        char rw2 = (char)(65 + c5 - 1);
                        // When c2 has no numeric entries the factor is 0 and no c5 formula is
                        // written, so c5 keeps whatever amount was entered and c6 still applies
                        // it.
                        if (totalpercent != 0 )
                        {
                            if (ss_GetText(sss, c2, row) != "DSC" && ss_GetText(sss, c2, row) != "DISC" && ss_GetText(sss, c2, row) != "PLS")
                            {
                                // Example with c5 = 5, c6 = 6, block rows 1–3 and factor 0.19: the
                                // formula is Round(Sum(F1:F3)*0.19,2) on the marker row.
                                SetFormula(sss, c5, row, "Round(Sum(" + rw1.ToString() + bloop1
                                    + ":" + rw1.ToString() + (row - 1) + ")*" + Math.Round(totalpercent, 10, MidpointRounding.AwayFromZero).ToString() + ",2)");
                            }
                        }
                        // A percentage of "0" gives factor 0; this writes Round(Sum(...)*0,2), so
                        // the adjustment shows 0 instead of keeping an old value.
                        if (ss_GetText(sss, c2, row) == "0")
                        {
                            //Add 0% C1, comparing discount in sales order does not support.
                            SetFormula(sss, c5, row, "Round(Sum(" + rw1.ToString() + bloop1
                                + ":" + rw1.ToString() + (row - 1) + ")*" + Math.Round(totalpercent, 10, MidpointRounding.AwayFromZero).ToString() + ",2)");
                        }

                        // C1 subtracts this row's c5 adjustment from the block sum in c6, and D1
                        // adds it.
                        if (cItmDataType == "C1")
                        {
                            SetFormula(sss, c6, row, "Sum(" + rw1.ToString() + bloop1
                                + ":" + rw1.ToString() + (row - 1) + ")-" + rw2.ToString() + row);
                        }
                        else if (cItmDataType == "D1")
                        {
                            SetFormula(sss, c6, row, "Sum(" + rw1.ToString() + bloop1
                                + ":" + rw1.ToString() + (row - 1) + ")+" + rw2.ToString() + row);
                        }
                        // c7 holds the unadjusted block sum; CD1DescNew builds its text from this
                        // value.
                        SetFormula(sss, c7, row, "Sum(" + rw1.ToString() + bloop1
                                        + ":" + rw1.ToString() + (row - 1) + ")");
                    }
                }
                else
                {
                    CD1_NRow(sss, row);
                }
                
            }
            
            if (isCD1Desc)
            {
                CD1DescNew(sss, c7);
            }
        }

        /// <summary>
        /// Writes the readable adjustment text into column 4 of each C1/D1 row whose c7 holds a
        /// number. It reads the marker from column 3 and the percentages from column 2 directly.
        /// Each percentage is applied to the running amount. For C1 "10,5" on a block of 1000, 10%
        /// takes off 100, leaving 900, then 5% of 900 takes off 45, and the amount text reads
        /// "1,000-100-45". D1 builds the same kind of text with "+". Rows with no numeric
        /// percentage read "DISCOUNT" or "PLUSES". Each row is then wrapped.
        /// </summary>
        private void CD1DescNew(AxFPSpreadADO.AxfpSpread sss, int c7)
        {
            // Update Col 4 for C1 and D1 attached value
            for (int i = 1; i <= sss.MaxRows; i++)
            {
                double dblgc7 = 0;
                string cItmDataType = ss_GetText(sss, 3, i);

                if (cItmDataType == "C1" || cItmDataType == "D1")
                {
                    // TryParse on the formatted text only decides whether the row is handled; the
                    // amount itself comes from the unformatted cell value read next.
                    if (double.TryParse(ss_GetText(sss, c7, i), out dblgc7))
                    {
                        sss.Row = i;
                        dblgc7 = double.Parse(ss_GetValue(sss, c7, i));
                        double ss22final = 0;
                        string strDiscountText = "";
                        string strAmountText = string.Format("{0:#,##0}", dblgc7);

                        string[] percentArr = ss_GetText(sss, 2, i).Split(new char[] { ',' });
                        double totalpercent = 0;
                        int totalpercentN = 0;
                        foreach (string percent in percentArr)
                        {
                            double percenttime = 1;
                            if (double.TryParse(percent, out percenttime))
                            {
                                if (cItmDataType == "C1")
                                {
                                    percenttime = 1 - percenttime * 0.01;
                                    if (totalpercentN == 0)
                                    {
                                        totalpercent = percenttime;
                                        strDiscountText = "折扣:" + percent;
                                        strAmountText = dblgc7.ToString("#,##0")
                                            + "-" + (dblgc7 * (1 - percenttime)).ToString("#,##0");
                                        ss22final = dblgc7 * percenttime;
                                    }
                                    else
                                    {
                                        totalpercent = totalpercent * percenttime;
                                        strDiscountText = strDiscountText + "," + percent;
                                        strAmountText = strAmountText
                                            + "-" + (ss22final * (1 - percenttime)).ToString("#,##0");
                                        ss22final = ss22final * percenttime;
                                    }
                                }
                                else if (cItmDataType == "D1")
                                {
                                    percenttime = 1 + percenttime * 0.01;
                                    if (totalpercentN == 0)
                                    {
                                        totalpercent = percenttime;
                                        strDiscountText = "加成:" + percent;
                                        strAmountText = dblgc7.ToString("#,##0")
                                            + "+" + (dblgc7 * (percenttime - 1)).ToString("#,##0");
                                        ss22final = dblgc7 * percenttime;
                                    }
                                    else
                                    {
                                        totalpercent = totalpercent * percenttime;
                                        strDiscountText = strDiscountText + "," + percent;
                                        strAmountText = strAmountText
                                            + "+" + (ss22final * (percenttime - 1)).ToString("#,##0");
                                        ss22final = ss22final * percenttime;
                                    }
                                }
                                totalpercentN += 1;
                            }
                        }

                        if (strDiscountText != "")
                        {
                            // The label and the percentage list come first, then "% " and the
                            // amount breakdown.
                            sss.SetText(4, i, strDiscountText + "% " + strAmountText);
                        }
                        else {
                            if (cItmDataType == "C1")
                            {
                                sss.SetText(4, i, "DISCOUNT");
                            }
                            else if (cItmDataType == "D1")
                            {
                                sss.SetText(4, i, "PLUSES");
                            }
                        }
                        setRowWrap(sss, 4, i, 15); 
                    }
                }
            }
        }

        /// <summary>
        /// Resets a normal item row: the formulas in columns 7 and 5 are cleared, a pink row is
        /// turned white, and column 6 gets the quantity × price formula for the row, e.g. "A3*E3"
        /// on row 3. These columns are fixed, whatever columns CD1New was given.
        /// </summary>
        private void CD1_NRow(AxFPSpreadADO.AxfpSpread sss, int row)
        {
            SetFormula(sss, 7, row, "");
            // The colour checked is that of the cell at column 7 of this row, because SetFormula
            // has just made it the current cell.
            if (sss.BackColor == Color.Pink)
            {
                sss.Row = row;
                sss.Col = -1;
                sss.BackColor = Color.White;
            }
            SetFormula(sss, 5, row, "");

            if (sss.MaxRows == 1)
            {
                SetFormula(sss, 6, row, "A1*E1");
            }
            else { 
                SetFormula(sss, 6, row, "A" + row.ToString() + "*E" + row.ToString());
            }
        } 
        #endregion
        #region "ChangeLanguage"

        //translate and refresh mdi form
		private void ChangeLanguage(string NewLanguage,System.Windows.Forms.Form frmName)
		{
			int i = 0;
			// Applies NewLanguage to each open MDI child of frmName; the parent form itself is not
			// passed to Apply.
			for(; i<frmName.MdiChildren.Length; i++)
			{
				System.Windows.Forms.ChangeLanguage.Language.Apply(frmName.MdiChildren[i], NewLanguage);
		
			}
		}

        #endregion
        /// <summary>
        /// Copies every field value, public or not, instance or static, from src to dest when dest
        /// has a field of the same name and exactly the same type. Constants are skipped through
        /// IsLiteral. Reference-type fields end up pointing at the same objects, and copying a
        /// static field changes it for every instance of that type. Private fields declared in base
        /// classes are not returned by GetFields, so they are not copied.
        /// </summary>
        public static void ShallowCopy(object dest, object src)
        {
            const BindingFlags Flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            var destFields = dest.GetType().GetFields(Flags);
            var srcFields = src.GetType().GetFields(Flags);

            foreach (var srcField in srcFields)
            {
                var destField = destFields.FirstOrDefault(field => (field.Name == srcField.Name));
                // Some src fields might be read-only , so you might need to skip them .
                if (destField != null && !destField.IsLiteral && srcField.FieldType == destField.FieldType)
                {
                    destField.SetValue(dest, srcField.GetValue(src));
                }
            }
        }

        #region "Get Entity Frame Work Properties "
        /// <summary>
        /// Reads the Nullable facet of Table.Field from the conceptual model of DatabaseContext;
        /// the entity set name is matched ignoring case. Any failure, such as an unknown table or
        /// field, returns true, so txtDBValidateEmpty then treats the field as optional.
        /// </summary>
        public bool getNullable(string Table, string Field)
        {
            try
            {
                var entityContext = new DatabaseContext();
                var nullable = (bool)entityContext.MetadataWorkspace
                     .GetEntityContainer(
                     entityContext.DefaultContainerName,
                     System.Data.Metadata.Edm.DataSpace.CSpace)
                     .GetEntitySetByName(Table, true).ElementType.Properties[Field].TypeUsage.Facets["Nullable"].Value;


                return nullable;
            }
            catch (Exception ex)
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the model type name with its "Edm." prefix removed, e.g. "Edm.String" →
        /// "String"; any lookup failure gives "".
        /// </summary>
        public string getFieldType(string Table, string Field)
        {
            try
            {
                var entityContext = new DatabaseContext();
                var fieldType = entityContext.MetadataWorkspace
                     .GetEntityContainer(
                     entityContext.DefaultContainerName,
                     System.Data.Metadata.Edm.DataSpace.CSpace)
                     .GetEntitySetByName(Table, true).ElementType.Properties[Field].TypeUsage.EdmType.ToString().Replace("Edm.", "");


                return fieldType;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the MaxLength facet of Table.Field; any failure, including a facet with no
        /// integer value, gives 0.
        /// </summary>
        public Int32 getMaxLength(string Table, string Field)
        {
            try
            {
                var entityContext = new DatabaseContext();
                var MaxLength = (Int32)entityContext.MetadataWorkspace
                     .GetEntityContainer(
                     entityContext.DefaultContainerName,
                     System.Data.Metadata.Edm.DataSpace.CSpace)
                     .GetEntitySetByName(Table, true).ElementType.Properties[Field].TypeUsage.Facets["MaxLength"].Value;

                return MaxLength;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        #endregion

        #region "--- Coding for order maintenance ---"
        /// <summary>
        /// Creates a new connection from DBInfoX.strcnn on every call and stores it in sqlite_con;
        /// the state check opens it, since a new connection starts closed.
        /// </summary>
        public void OpenSQLiteConn()
        {
            sqlite_con = new SQLiteConnection(DBInfoX.strcnn);
            if (sqlite_con.State == ConnectionState.Closed)
                sqlite_con.Open();
        }

        /// <summary>
        /// Runs sql as a non-query on Cnn, which must already be open, and disposes the command
        /// afterwards.
        /// </summary>
        public void rstOpenSqlite(string sql, SQLiteConnection Cnn, string strcnn)
        {
            sqlite_cmd = Cnn.CreateCommand();
            sqlite_cmd.CommandText = sql;
            sqlite_cmd.ExecuteNonQuery();
            sqlite_cmd.Dispose();
        }

        /// <summary>
        /// Opens a new sqlite_con for each reader; the caller has to close or dispose the returned
        /// reader, which also closes the connection.
        /// </summary>
        public SQLiteDataReader ExecuteReader(string sql)
        {
            OpenSQLiteConn();
            sqlite_cmd = sqlite_con.CreateCommand();
            sqlite_cmd.CommandText = sql;
            return sqlite_cmd.ExecuteReader(CommandBehavior.CloseConnection); // 關閉 reader 時一併關閉連線
        }

        /// <summary>
        /// Returns the first column of the first row as an int. A query with no rows gives null,
        /// which Convert.ToInt32 turns into 0. A NULL value arrives as DBNull and makes the
        /// conversion throw, as does a value outside the int range.
        /// </summary>
        public int ExecuteScalar(string sql,SQLiteConnection Cnn)
        {
            sqlite_cmd = Cnn.CreateCommand();
            sqlite_cmd.CommandText = sql;
            return Convert.ToInt32(sqlite_cmd.ExecuteScalar());
        }


        /// <summary>
        /// Loads every row into a throwaway DataTable to count them, so the reader is consumed and
        /// its rows cannot be read again.
        /// </summary>
        public int dataReaderRowCnt(SQLiteDataReader sqliteReader)
        {
            DataTable dt = new DataTable();
            dt.Load(sqliteReader);
            return dt.Rows.Count;
        }
        /// <summary>
        /// Opens Cnn from strcnn if it is closed, then returns the reader through rst. The reader
        /// does not close the connection, so the caller still owns Cnn after closing it.
        /// </summary>
        public void rstOpen(string sql,SQLiteConnection	Cnn, string strcnn,ref SQLiteDataReader rst)
        {
            OpenSqlLiteConnRst(Cnn, strcnn);
            sqlite_cmd = Cnn.CreateCommand();
            sqlite_cmd.CommandText = sql;
            rst = sqlite_cmd.ExecuteReader(); 
        }

        /// <summary>
        /// Opens Cnn if needed, then reads the query into the caller's recordset as a forward-only,
        /// read-only cursor.
        /// </summary>
        public void rstOpenF(string sql, ADODB.Connection Cnn, string strcnn,  ADODB.Recordset rst)
        {
              OpenSqlConn(Cnn, strcnn);
            rst.Open(sql, Cnn, ADODB.CursorTypeEnum.adOpenForwardOnly, ADODB.LockTypeEnum.adLockReadOnly, -1);
        }

        /// <summary>
        /// State 0 is the closed state of an ADODB connection; only then are the connection string
        /// assigned and Open called with empty user, password and options of -1. An already open
        /// connection is returned unchanged.
        /// </summary>
        public ADODB.Connection OpenSqlConn(ADODB.Connection Cnn, string strcnn)
        {
            if (Cnn.State == 0)
            {
                Cnn.ConnectionString = strcnn;
                Cnn.Open("", "", "", -1);
            }
            return (Cnn);
        }

        /// <summary>
        /// A connection that is not closed is returned as it is, with no change to its connection
        /// string.
        /// </summary>
        public SQLiteConnection OpenSqlLiteConnRst(SQLiteConnection Cnn, string strcnn)
        {
            if (Cnn.State == ConnectionState.Closed )
            {
                Cnn.ConnectionString = strcnn;
                Cnn.Open();
            }
            return (Cnn);
        }


        /// <summary>
        /// Runs the query on a new ADODB connection and copies the forward-only recordset into a
        /// DataTable through OleDbDataAdapter.Fill, which accepts an ADODB recordset as its source.
        /// The connection is closed before the table is returned.
        /// </summary>
        public DataTable GetSqlDataTable(string strcnn, String sql)
        {
            DataTable dt = new DataTable();
            ADODB.Connection Cnn = new ADODB.Connection();
            Cnn = OpenSqlConn(Cnn, strcnn);
            ADODB.Command Cmd = new ADODB.Command();
            Cmd.ActiveConnection = Cnn;
            Cmd.CommandText = sql;   
            Cmd.CommandTimeout = 600;
            ADODB.Recordset rst = new ADODB.Recordset();
            System.Data.OleDb.OleDbDataAdapter DA = new System.Data.OleDb.OleDbDataAdapter();
            DataSet DS = new DataSet();
            rst.Open(sql, Cnn, ADODB.CursorTypeEnum.adOpenForwardOnly, ADODB.LockTypeEnum.adLockReadOnly, 1);
            DA.Fill(dt, rst);
            if (Cnn.State != 0)
                Cnn.Close();
            return dt;
        }

        public static void SqlInsertUpdateDelete(string Server, string strcnn, string SqlSelectString)
        {
        }

        public bool CheckIfColumnExists(string tableName, string columnName)
        {
            using (DatabaseContext dbctx = new DatabaseContext())
            {
                SQLiteConnection conn = new SQLiteConnection(DBInfoX.strcnn);
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandText = string.Format("PRAGMA table_info(\"{0}\")", tableName.Replace("\"", "\"\""));
                SQLiteDataReader reader = cmd.ExecuteReader();
                int nameIndex = reader.GetOrdinal("Name");
                while (reader.Read())
                {
                    if (reader.GetString(nameIndex).Equals(columnName))
                    {
                        reader.Close();
                        conn.Close();
                        return true;
                    }
                }
                reader.Close(); conn.Close();
            }
            return false;
        }


        #endregion
    }
}
