/*
 * Shared Windows Forms and FarPoint spread helpers for entry and query forms. They cover
 * date-range checks, lookup text boxes, spread key and edit handlers, Excel export, incremental
 * column search, numeric key filters and SQL where-fragment builders. A lookup text box keeps its
 * display text in Text and the resolved key in Tag. getDescText fills both, fQry_Show opens the
 * FrmQry picker when typed text does not resolve, and GetSqlWhereMaster later reads Tag and Text
 * to build a filter. The spread handlers reuse the text-box path by creating a throwaway TextBox
 * named "txt" plus the column's header tag or text, so the name switches in getDescText and
 * fQry_Show also serve grid cells. Every cell read and write goes through the one EEFunction
 * instance.
 */
using System;
using FPSpreadADO;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace INVLite
{

    /// <summary>
    /// Flags returned by Dosss_KeyDownEvent. isFlagItemBack matches the FlagItemBack parameter of
    /// Dosss_EditChange and txtDB_TextChanged, which skip the lookup when it is true.
    /// isDoGridNewRow is set by Enter on the last column of the last row.
    /// </summary>
    public class ResultDosssEvent
    {
        public bool isFlagItemBack { get; set; }
        public bool isDoGridNewRow { get; set; }

    }
    public class EEBaseFunction
    {
        /// <summary>
        /// Helper used for all cell text, cell tags and active-row highlighting in this class.
        /// </summary>
        private EEFunction EEF = new EEFunction();

        /// <summary>
        /// Checks run in a fixed order: From empty, To empty, From unparsable, To unparsable, From
        /// after To. The first failure shows a warning, focuses that box and returns false.
        /// Removing "/" before the empty test makes a mask that shows only its separators count as
        /// empty. Equal dates pass.
        /// </summary>
        public bool chktxtDate(MaskedTextBox txtDateFrom, MaskedTextBox txtDateTo)
        {
            if (txtDateFrom.Text == "" || txtDateFrom.Text.Replace("/", "").TrimEnd() == "")
            {
                MessageBox.Show("'Date From' is Empty", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDateFrom.Focus();
                return false;
            }
            if (txtDateTo.Text == "" || txtDateTo.Text.Replace("/", "").TrimEnd() == "")
            {
                MessageBox.Show("'Date To' is Empty", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDateTo.Focus();
                return false;
            }
            DateTime dtFrom, dtTo;
            if (!DateTime.TryParse(txtDateFrom.Text, out dtFrom))
            {
                MessageBox.Show("'Date From' is not a date", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDateFrom.Focus();
                return false;
            }
            if (!DateTime.TryParse(txtDateTo.Text, out dtTo))
            {
                MessageBox.Show("'Date To' is not a date", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDateTo.Focus();
                return false;
            }
            if (dtFrom > dtTo)
            {
                MessageBox.Show("'Date From' can not greater then 'Date To'", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDateFrom.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// On Enter, or on null args (which Dosss_KeyDownEvent passes to force this path), text
        /// that does not begin with "ALL" in any case gets an exact lookup. The picker opens when
        /// that lookup finds no key or leaves the text empty.
        /// </summary>
        public void txtDB_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            TextBox txtcontrol = (TextBox)sender;

            if (txtcontrol.ReadOnly)
            {
                return;
            }
            // Tag is made non-null here because the check below calls Tag.ToString() on the
            // control that getDescText returns.
            if (txtcontrol.Tag == null)
            {
                txtcontrol.Tag = "";
            }

            string str;
            if (txtcontrol.Text.Length >= 3)
                str = txtcontrol.Text.Substring(0, 3).ToUpper();
            else
                str = txtcontrol.Text;

            if (e == null || e.KeyCode == Keys.Return)
            {
                if (str != "ALL")
                {
                    if (getDescText(txtcontrol, false).Tag.ToString() == "" || txtcontrol.Text == "")
                    {
                        fQry_Show(sender);
                    }
                }

            }

        }
        /// <summary>
        /// Returns true only for Backspace or Delete in an editable box. A read-only box always
        /// gives false.
        /// </summary>
        public bool txtDB_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txtcontrol = (TextBox)sender;

            if (txtcontrol.ReadOnly)
            {
                return false;
            }

            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                return true;

            }
            return false;
        }
        /// <summary>
        /// Blank text clears Tag before the read-only check, so this also applies to read-only
        /// boxes. Otherwise a prefix lookup completes the text, and the selection covers only the
        /// added part. Example: typing "AB" that resolves to "ABC Ltd" selects from 2 for 5
        /// characters, so the next keystroke overwrites the completion.
        /// </summary>
        public void txtDB_TextChanged(object sender, EventArgs e,bool FlagItemBack = false)
        {
            TextBox txtcontrol = (TextBox)sender;
            if (txtcontrol.Text == null || txtcontrol.Text.Trim() == "")
            {
                txtcontrol.Tag = null;
            }
            if (txtcontrol.ReadOnly)
            {
                return;
            }
            if (!FlagItemBack)
            {
                string str = txtcontrol.Text;

                getDescText(txtcontrol, true);
                if (txtcontrol.Text != "")
                {
                    txtcontrol.SelectionStart = str.Length;
                    txtcontrol.SelectionLength = txtcontrol.Text.Length - txtcontrol.SelectionStart;
                }
            }

        }
        /// <summary>
        /// Editable boxes turn red while focused and dark blue after leaving (see txtDB_Leave).
        /// Read-only boxes keep their colours.
        /// </summary>
        public void txtDB_Enter(object sender, EventArgs e)
        {
            TextBox txtcontrol = (TextBox)sender;
            if (txtcontrol.ReadOnly)
            {
                return;
            }
            txtcontrol.ForeColor = Color.Red;
        }
        public void txtDB_Leave(object sender, EventArgs e)
        {
            TextBox txtcontrol = (TextBox)sender;
            if (txtcontrol.ReadOnly)
            {
                return;
            }
            txtcontrol.ForeColor = Color.DarkBlue;
        }
        /// <summary>
        /// Exact-name client lookup. On a match, contact, phone and address are filled with
        /// trailing spaces trimmed. With no match the three boxes are left unchanged.
        /// </summary>
        public void txtClient_Leave(object sender, EventArgs e, TextBox txtContact, TextBox txtTel, TextBox txtAddress)
        {
            TextBox txtclient = (TextBox)sender;
            Eisk.BusinessEntities.client temp = new Eisk.BusinessLogicLayer.clientBLL().GetItemByName(txtclient.Text);
            if (temp != null)
            {
                txtContact.Text = temp.contact.TrimEnd();
                txtTel.Text = temp.phone.TrimEnd();
                txtAddress.Text = temp.address.TrimEnd();
            }
        }
        /// <summary>
        /// Returns the active cell's text for any key except Up and Down. It returns "" for those
        /// two keys or when there is no active row.
        /// </summary>
        public string Dosss_PreviewKeyDown(AxFPSpreadADO.AxfpSpread sss, PreviewKeyDownEventArgs e)
        {

            if (sss.ActiveRow < 0)
            {
                return "";
            }

            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)
            {
                return EEF.GetText(sss, sss.ActiveCol, sss.ActiveRow);
            }
            return "";
        }
        /// <summary>
        /// Row 0 returns both flags false. Outside Browse, Delete or Backspace sets isFlagItemBack,
        /// and Delete outside edit mode also clears the cell: "0" for number cells, "" for others.
        /// Backspace only sets the flag.
        /// </summary>
        public ResultDosssEvent Dosss_KeyDownEvent(AxFPSpreadADO.AxfpSpread ssr, AxFPSpreadADO._DSpreadEvents_KeyDownEvent e, int[] QryCols, int startCol, int lastCol, bool issetActiveRow = true, int TBStatus = 1)
        {
            ResultDosssEvent r = new ResultDosssEvent();
            r.isDoGridNewRow = false;
            r.isFlagItemBack = false;
            if (ssr.ActiveRow == 0)
            {
                return r;
            }

            if (TBStatus != (int)TBCS.Browse)
            {
                if (e.keyCode == (int)Keys.Delete || e.keyCode == (int)Keys.Back)
                {


                    r.isFlagItemBack = true;
                    if (e.keyCode == (int)Keys.Delete && !ssr.CtlEditMode)
                    {
                        if (ssr.CellType == FPSpreadADO.CellTypeConstants.CellTypeNumber)
                        {
                            EEF.SetText(ssr, ssr.ActiveCol, ssr.ActiveRow, "0");
                        }
                        else
                        {
                            EEF.SetText(ssr, ssr.ActiveCol, ssr.ActiveRow, "");
                        }
                    }
                }
            }
            if (TBStatus != (int)TBCS.Browse)
            {
                // Enter in a query column runs the text-box lookup on the cell. Example: header
                // tag "Barcode" gives control name "txtBarcode", which getDescText matches as
                // "txtbarcode". The result, which may come from the picker, is written back to the
                // cell.
                if (e.keyCode == (int)Keys.Enter && QryCols.Contains(ssr.ActiveCol))
                {
                    string ControlName;
                    if (EEF.GetCellTag(ssr, ssr.ActiveCol, 0) == null)
                    {
                        ControlName = "txt" + EEF.GetText(ssr, ssr.ActiveCol, 0);
                    }
                    else
                    {
                        ControlName = "txt" + EEF.GetCellTag(ssr, ssr.ActiveCol, 0);
                    }

                    TextBox txtControl = new TextBox();
                    txtControl.Name = ControlName;
                    txtControl.Text = EEF.GetText(ssr, ssr.ActiveCol, ssr.ActiveRow);
                    txtDB_PreviewKeyDown(txtControl, null);
                    EEF.SetText(ssr, ssr.ActiveCol, ssr.ActiveRow, txtControl.Text);


                }
            }
            // This check ignores TBStatus, so a new-row request can be raised even in Browse.
            if (e.keyCode == (int)Keys.Enter && ssr.ActiveCol == lastCol && ssr.ActiveRow == ssr.MaxRows)
            {
                r.isDoGridNewRow = true;
            }

            return r;
        }
        /// <summary>
        /// Row 0 and Left/Right keys are ignored. In a query column, the cell text beyond what the
        /// user typed (held in txtInput by Dosss_EditChange) is selected. Example: typed "AB", cell
        /// "ABC Ltd" gives SelStart 2 and SelLength 5.
        /// </summary>
        public void Dosss_KeyUpEvent(AxFPSpreadADO.AxfpSpread ssr, AxFPSpreadADO._DSpreadEvents_KeyUpEvent e, int[] QryCols, TextBox txtInput)
        {
            if (ssr.ActiveRow == 0)
            {
                return;
            }
            if (e.keyCode == (int)Keys.Left || e.keyCode == (int)Keys.Right)
            {
                return;
            }

            if (QryCols.Contains(ssr.ActiveCol))
            {
                ssr.SelStart = txtInput.Text.Length;
                ssr.SelLength = EEF.GetText(ssr, ssr.ActiveCol, ssr.ActiveRow).Length - txtInput.Text.Length;
            }
        }
        /// <summary>
        /// txtInput is always cleared, even when the move goes to row 0 and returns early. When the
        /// cell changes while the search box has text, Tag is set to true before the clear so
        /// DotxtSearch_TextChanged skips the search that this clear triggers.
        /// </summary>
        public void Dosss_LeaveCell(AxFPSpreadADO.AxfpSpread ssr, AxFPSpreadADO._DSpreadEvents_LeaveCellEvent e, TextBox txtInput, TextBox txtSearch, bool issetActiveRow = true)
        {
            txtInput.Text = "";
            if (e.newRow == 0)
            {
                return;
            }

            if (e.col != e.newCol || e.row != e.newRow)
            {
                if (txtSearch.Text.Length != 0)
                {
                    txtSearch.Tag = true;

                    txtSearch.Text = "";
                    txtSearch.Visible = false;
                }

            }
            if (issetActiveRow)
            {
                EEF.setActiveRow(ssr, e.newRow, e.newCol);
            }

        }
        /// <summary>
        /// SearchCols is matched against the header text in row 0, while InputCols and QryCols are
        /// matched against column numbers. Outside search columns, an edit in a non-input column,
        /// or any edit in Browse, is undone by restoring LastCellText.
        /// </summary>
        public void Dosss_EditChange(AxFPSpreadADO.AxfpSpread ssr, AxFPSpreadADO._DSpreadEvents_EditChangeEvent e, int[] InputCols, int[] QryCols, string[] SearchCols, TextBox txtInput, TextBox txtSearch, string LastCellText, bool FlagItemBack = false, int TBStatus = 1)
        {

            if (SearchCols.Contains(EEF.GetText(ssr, ssr.ActiveCol, 0)))
            {
                EEF.ssr_EditChange(ssr, LastCellText, txtSearch);
            }
            else if (!InputCols.Contains(ssr.ActiveCol) || TBStatus == (int)TBCS.Browse)
            {
                ssr.SetText(ssr.ActiveCol, ssr.ActiveRow, LastCellText);
            }
            // Prefix lookup for query columns. txtInput keeps the typed text for
            // Dosss_KeyUpEvent's selection, and its Tag receives the completed text that is also
            // written to the cell.
            if (QryCols.Contains(ssr.ActiveCol) && !FlagItemBack && TBStatus != (int)TBCS.Browse)
            {
                txtInput.Text = EEF.GetText(ssr, ssr.ActiveCol, ssr.ActiveRow);

                string ControlName;
                if (EEF.GetCellTag(ssr, ssr.ActiveCol, 0) == null)
                {
                    ControlName = "txt" + EEF.GetText(ssr, ssr.ActiveCol, 0);
                }
                else
                {
                    ControlName = "txt" + EEF.GetCellTag(ssr, ssr.ActiveCol, 0);
                }

                TextBox txtControl = new TextBox();
                txtControl.Name = ControlName;
                txtControl.Text = EEF.GetText(ssr, ssr.ActiveCol, ssr.ActiveRow);
                txtDB_TextChanged(txtControl, null);
                EEF.SetText(ssr, ssr.ActiveCol, ssr.ActiveRow, txtControl.Text);
                txtInput.Tag = txtControl.Text;
            }

        }
        /// <summary>
        /// EditModeReplace is turned off only when edit mode starts (mode 1) in a query column.
        /// Every other edit-mode event turns it back on.
        /// </summary>
        public void Dosss_EditModeEvent(AxFPSpreadADO.AxfpSpread ssr, AxFPSpreadADO._DSpreadEvents_EditModeEvent e, int[] QryCols)
        {
            if (e.mode == 1 && QryCols.Contains(e.col))
            {
                ssr.EditModeReplace = false;
                return;
            }
            ssr.EditModeReplace = true;
        }
        /// <summary>
        /// Re-highlights the current row when the spread gains focus, unless there is no active
        /// row.
        /// </summary>
        public void Dosss_Enter(AxFPSpreadADO.AxfpSpread ssr, EventArgs e, bool issetActiveRow = true)
        {
            if (ssr.ActiveRow < 0)
            {
                return;
            }
            if (issetActiveRow)
            {
                EEF.setActiveRow(ssr, ssr.ActiveRow);
            }
        }
        /// <summary>
        /// The visible spread sss is copied into the scratch spread sse through a buffer, and only
        /// sse is reshaped and exported, so sss is not altered. Cancelling the dialog does nothing.
        /// </summary>
        public void Dosss_SaveToExcel(AxFPSpreadADO.AxfpSpread sss, AxFPSpreadADO.AxfpSpread sse, string title = "", string filename = "")
        {
            SaveFileDialog SaveDialog = new SaveFileDialog();
            SaveDialog.Filter = "XLS|*.xls";
            SaveDialog.DefaultExt = "xls";
            SaveDialog.AddExtension = true;
            SaveDialog.FileName = filename;

            if (SaveDialog.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                object buffer = sss.SaveToBuffer();
                sse.LoadFromBuffer(ref buffer);
                // Room is made for the header rows at the top of the data. Example: ColHeaderRows
                // 2 and MaxRows 50 give MaxRows 52, and new rows 1–2 receive the copied range and
                // are reformatted as centred edit cells.
                int iColHeaderRows = sse.ColHeaderRows;

                sse.MaxRows = sse.MaxRows + iColHeaderRows;
                sse.Protect = false;
                sse.InsertRows(1, iColHeaderRows);
                sse.CopyRowRange(-1000, -1000 + iColHeaderRows - 1, 1);
                for (int ii = 1; ii <= iColHeaderRows; ii++)
                {
                    sse.Row = ii;
                    for (int jj = 1; jj <= sse.MaxCols; jj++)
                    {
                        sse.Col = jj;
                        sse.CellType = CellTypeConstants.CellTypeEdit;
                        sse.TypeVAlign = TypeVAlignConstants.TypeVAlignCenter;
                        sse.TypeHAlign = TypeHAlignConstants.TypeHAlignCenter;
                    }
                }
                // In block mode, the white background and fine border apply to the whole Row..Row2
                // by Col..Col2 range in one action. Block mode is switched off afterwards so later
                // single-cell settings affect only one cell.
                sse.BlockMode = true;
                sse.Row = 1; sse.Row2 = sse.MaxRows;
                sse.Col = 1; sse.Col2 = sse.MaxCols;
                sse.BackColor = Color.White;

                sse.CellBorderStyle = CellBorderStyleConstants.CellBorderStyleFineSolid;
                sse.CellBorderType = 15;
                sse.Action = ActionConstants.ActionSetCellBorder;
                sse.BlockMode = false;

                // Add Title

                sse.MaxRows = sse.MaxRows + 2;
                // One row above and one column to the left are added around the table, so the
                // title sits at row 2, column 2 with a blank first row and column.
                sse.InsertRows(1, 2);
                sse.MaxCols = sse.MaxCols + 1;
                sse.InsertCols(1, 1);
                sse.Row = 2;
                sse.Col = 2;
                sse.CellType = CellTypeConstants.CellTypeEdit;
                sse.TypeVAlign = TypeVAlignConstants.TypeVAlignCenter;
                sse.TypeHAlign = TypeHAlignConstants.TypeHAlignLeft;
                EEF.SetText(sse, 2, 2, title);

                if (sse.ExportExcelBookEx(SaveDialog.FileName, null, ExcelSaveFlagConstants.ExcelSaveFlagNone))
                    MessageBox.Show("Excel file saved.", "Excel file", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("Excel file not saved.", "Excel file", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// A true Tag means the text was cleared by Dosss_LeaveCell: the flag is reset and no
        /// search runs. Tag must hold a bool before the first call, because a null Tag cannot be
        /// cast.
        /// </summary>
        public void DotxtSearch_TextChanged(AxFPSpreadADO.AxfpSpread sss, TextBox txtSearch, int iFormWidth, bool issetActiveRow = true)
        {
            if ((bool)txtSearch.Tag == true)
            {
                txtSearch.Tag = false;
                return;
            }

            int VarRow = 1;
            int VarCol = sss.ActiveCol;
            // The text is forced to upper case, then SearchCol partial matches in the active
            // column are tried row after row until one whose cell starts with the text is found,
            // or -1 is returned.
            txtSearch.Text = txtSearch.Text.ToUpper();
            string CurText = txtSearch.Text;
            VarRow = sss.SearchCol(VarCol, 0, sss.MaxRows, CurText, FPSpreadADO.SearchFlagsConstants.SearchFlagsPartialMatch);
            while ((((EEF.GetText(sss, VarCol, VarRow)).Length >= CurText.Length ? (EEF.GetText(sss, VarCol, VarRow)).Substring(0, CurText.Length) : EEF.GetText(sss, VarCol, VarRow))) != CurText && VarRow != -1 && VarRow <= sss.MaxRows)
            {
                VarRow = sss.SearchCol(VarCol, VarRow++, -1, CurText, FPSpreadADO.SearchFlagsConstants.SearchFlagsPartialMatch);

            }
            if (VarRow > 0)
            {
                if ((EEF.GetText(sss, VarCol, VarRow)).Substring(0, CurText.Length).ToUpper() == CurText)
                {

                    // The active row keeps its distance from the top row while jumping. Example:
                    // active 10, top 5 and a match at 40 give TopRow 35.
                    if (issetActiveRow)
                    {
                        int RowOffsetTmp = sss.ActiveRow - sss.TopRow;
                        EEF.setActiveRow(sss, VarRow);
                        sss.TopRow = VarRow - RowOffsetTmp;
                    }
                    txtSearch.SelectionStart = CurText.Length + 1;
                    sss.SetActiveCell(VarCol, VarRow);
                }
                else if (CurText.Length > 0)
                {
                    txtSearch.Text = CurText.Substring(0, CurText.Length - 1);
                }
            }
            else if (VarRow == -1 && CurText.Length > 0)
            {
                txtSearch.Text = CurText.Substring(0, CurText.Length - 1);
            }
            else if (VarRow == -1 && CurText.Length == 0)
            {
                VarRow = 1;
                if (issetActiveRow)
                {
                    EEF.setActiveRow(sss, VarRow);
                    sss.SetActiveCell(VarCol, VarRow);
                    sss.TopRow = 1;
                }

            }
            // The width counts bytes in the system default encoding, so double-byte characters
            // widen the box more: 8 px per byte plus 20. Example: "ABC" gives 44 px, placed 30 px
            // in from the right of iFormWidth.
            if (txtSearch.Text.Length > 0)
            {
                int Len = System.Text.Encoding.Default.GetBytes(txtSearch.Text).Length;
                txtSearch.Width = Len < 1 ? 20 : Len * 8 + 20;
                txtSearch.Location = new Point(iFormWidth - txtSearch.Width - 30, txtSearch.Location.Y);
                txtSearch.Visible = true;
            }
            else
            {
                txtSearch.Visible = false;
            }
        }
        /// <summary>
        /// Only digits, Backspace and '.' pass the first filter, and control characters always
        /// pass. For a digit or '.', the text that would result (with the selection replaced by the
        /// key) is built and rejected if it has a fraction longer than iDecimalPlaces. Example:
        /// "12.34" with two places plus '5' at the end gives "12.345", three fraction digits, so
        /// the key is blocked.
        /// </summary>
        public void txtDB_Decimal_KeyPress(object sender, KeyPressEventArgs e, int iDecimalPlaces = 2)
        {
            TextBox txtcontrol = (TextBox)sender;
            if (txtcontrol.ReadOnly)
            {
                return;
            }
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
            // only allow one decimal point
            if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false; return;
            }

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.')
            {
                int start = txtcontrol.SelectionStart;
                int ln = txtcontrol.SelectionStart + txtcontrol.SelectionLength;
                string Test = txtcontrol.Text.Substring(0, start) + e.KeyChar.ToString() +
                   txtcontrol.Text.Substring(ln);
                var testParts = Test.Split('.');
                if (testParts.Length > 1)
                {
                    if (testParts[1].Length > iDecimalPlaces || testParts.Length > 2)
                    {
                        e.Handled = true;
                    }

                }
            }
        }
        /// <summary>
        /// Applies the decimal key filter with three fraction digits.
        /// </summary>
        public void txtDB_Decimal_KeyPress3(object sender, KeyPressEventArgs e, int iDecimalPlaces = 2)
        {
            txtDB_Decimal_KeyPress(sender, e, 3);
        }
        /// <summary>
        /// Unparsable text is replaced with "0.00". Text that parses is left exactly as typed.
        /// </summary>
        public void txtDB_Decimal_Check(TextBox txtDecimal)
        {
            decimal decimalValue;

            if (!decimal.TryParse(txtDecimal.Text, out decimalValue))
            {
                txtDecimal.Text = "0.00";
            }
        }

        /// <summary>
        /// Lets through only digits, Backspace and control characters such as Ctrl key
        /// combinations.
        /// </summary>
        public void txtDB_Int_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtcontrol = (TextBox)sender;
            if (txtcontrol.ReadOnly)
            {
                return;
            }
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
            if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false; return;
            }

            if (Char.IsNumber(e.KeyChar))
            {
                int start = txtcontrol.SelectionStart;
                int ln = txtcontrol.SelectionStart + txtcontrol.SelectionLength;
                string Test = txtcontrol.Text.Substring(0, start) + e.KeyChar.ToString() +
                   txtcontrol.Text.Substring(ln);

            }
        }
        /// <summary>
        /// Opens the modal picker, passing the box's Name as table, Text as starting value and Tag
        /// as extra where text. Only a result that parses as an int is applied, and only when the
        /// sender's runtime type is named TextBox. The id goes to Tag and the description to Text.
        /// txtBarcode instead shows the barcode looked up by that id. RefToFormId is returned even
        /// when it is not numeric.
        /// </summary>
        public string fQry_Show(object sender)
        {
           
            FrmQry frmrQry = new FrmQry();
            TextBox results = ((TextBox)sender);

            frmrQry.QryTable = results.Name;
            frmrQry.RefToFormId = results.Text;
            frmrQry.QryType = "Name";
            frmrQry.QryWhere = results.Tag == null ? "" : results.Tag.ToString();
         
            frmrQry.ShowInTaskbar = false;
            frmrQry.TopMost = true;
            frmrQry.StartPosition = FormStartPosition.CenterScreen;
            frmrQry.ShowDialog();
            frmrQry.Focus();
            frmrQry.Dispose();   // 關閉後釋放; 留給終結器時, 其擁有者已關閉會當掉程式
            int a;
            if (sender.GetType().Name == "TextBox" && int.TryParse(frmrQry.RefToFormId, out a))
            {
                string name = results.Name;
                switch (name)
                {
                    default:
                        results.Tag = frmrQry.RefToFormId;
                        results.Text = frmrQry.RefToFormDesc;
                        break;
                    case "txtBarcode":

                        results.Tag = frmrQry.RefToFormId;
                        results.Text = new Eisk.BusinessLogicLayer.itemBLL().GetitemBybarcodeId(int.Parse(frmrQry.RefToFormId)).barcode;
                        break;

                }

            }


            return frmrQry.RefToFormId;
        }
        /// <summary>
        /// Blank text resets both Tag and Text to "". txtbarcode and txtclient (case-insensitive)
        /// look up by prefix or exact value. A match puts the key in Tag and the full stored value
        /// in Text; no match sets Tag "" and keeps Text. Other names are left untouched. The same
        /// control is returned so callers can read Tag at once.
        /// </summary>
        public TextBox getDescText(object sender, bool StartsWith = true)
        {
            TextBox txtcontrol = (TextBox)sender;
            if (txtcontrol.Text.TrimEnd() == "" || txtcontrol.Text.TrimEnd().Length == 0)
            {
                txtcontrol.Tag = "";
                txtcontrol.Text = "";
                return txtcontrol;
            }
            switch (txtcontrol.Name.ToLower())
            {
                case "txtbarcode":
                    Eisk.BusinessEntities.item temp = null;
                    if (StartsWith)
                    {
                        temp = new Eisk.BusinessLogicLayer.itemBLL().GetItemByStartsWithBarcode(txtcontrol.Text);
                    }
                    else
                    {
                        temp = new Eisk.BusinessLogicLayer.itemBLL().GetItemByBarcode(txtcontrol.Text);
                    }
                    txtcontrol.Tag = temp == null ? "" : temp.barcodeId.ToString().TrimEnd();
                    txtcontrol.Text = temp != null ? temp.barcode.TrimEnd() : txtcontrol.Text;
                    break;
                case "txtclient":
                    Eisk.BusinessEntities.client temp2 = null;
                    if (StartsWith)
                    {
                        temp2 = new Eisk.BusinessLogicLayer.clientBLL().GetItemByStartsWithName(txtcontrol.Text);
                        
                    }
                    else
                    {
                        temp2 = new Eisk.BusinessLogicLayer.clientBLL().GetItemByName(txtcontrol.Text);
                    }
                    txtcontrol.Tag = temp2 == null ? "" : temp2.clientcode.ToString().TrimEnd();
                    txtcontrol.Text = temp2 != null ? temp2.name.TrimEnd() : txtcontrol.Text;
                    break;

            }
            return txtcontrol;
        }
        /// <summary>
        /// A text of "0" is treated as no selection and both Text and Tag are cleared.
        /// </summary>
        public TextBox getIdText(TextBox sd)
        {
            if (sd.Text.TrimEnd() == "0")
            {
                sd.Tag = "";
                sd.Text = "";
                return sd;
            }
            return sd;
        }
        /// <summary>
        /// Returns "" or a fragment starting with " and ", with single quotes doubled. For client
        /// and supplier, a non-empty Tag gives a code match (alias "a", Tag "C001" gives " and
        /// a.clientcode = 'C001'"). An empty Tag with real text gives a subquery on the exact name.
        /// barcode gives a prefix LIKE on the text. Blank or DFValue text adds no filter, and other
        /// names always give "".
        /// </summary>
        public string GetSqlWhereMaster(string name, TextBox txt, string tablealias, string DFValue)
        {
            string resultstr = "";
            string SubqueryStr = "";

            switch (name.ToLower())
            {
                case "client":
                    resultstr = " and " + tablealias + ".clientcode = '" + Convert.ToString(txt.Tag).Replace("'", "''") + "'";
                    SubqueryStr = " and " + tablealias + ".clientcode in (select clientcode from client where name = '" + txt.Text.ToString().Replace("'", "''") + "')";
                    break;
                case "supplier":
                    resultstr = " and " + tablealias + ".suppcode = '" + Convert.ToString(txt.Tag).Replace("'", "''") + "'";
                    SubqueryStr = " and " + tablealias + ".suppcode in (select suppcode from supplier where name = '" + txt.Text.ToString().Replace("'", "''") + "')";
                    break;
                default:
                    break;
            }
            string txtOption = "";

            if (name == "barcode")
            {
                if (!(txt.Tag == null && txt.Text.TrimEnd() == "" || txt.Text.TrimEnd() == "" || txt.Text.TrimEnd() == DFValue))
                {
                    txtOption = txtOption + " and " + tablealias + ".barcode like '" + txt.Text.ToString().Replace("'", "''") + "%'";
                }

            }
            else if (!((txt.Tag == null || txt.Tag.ToString() == "0" || txt.Tag.ToString() == "") && (txt.Text.TrimEnd() == "" || txt.Text.TrimEnd() == DFValue)))
            {
                if (!(txt.Tag == null) && txt.Tag.ToString() != "")
                {
                    txtOption = resultstr;
                }
                else if (Convert.ToString(txt.Tag) == "" && txt.Text.TrimEnd() != DFValue)
                {
                    txtOption = SubqueryStr;
                }

            }
            return txtOption;
        }
        /// <summary>
        /// A SelectedValue of "-1" means no filter; any other value becomes an equality on
        /// alias.name. The combo must have a SelectedValue.
        /// </summary>
        public string GetSqlWhereCombobox(string name, ComboBox cbox, string tablealias)
        {
            string txtOption = "";
            string sql = cbox.SelectedValue.ToString();
            if (sql != "-1")
            {
                txtOption = txtOption + " and " + tablealias + "." + name + " = '" + sql.Replace("'", "''") + "'";
            }
            return txtOption;
        }
        /// <summary>
        /// Blank text shows DFValue, and text equal to DFValue always has an empty Tag, so
        /// GetSqlWhereMaster adds no filter for it.
        /// </summary>
        public void SetTextBoxDFValue(TextBox txt, string DFValue)
        {
            if (txt.Text.TrimEnd() == "")
            {
                txt.Text = DFValue;
                txt.Tag = "";
                return;
            }
            if (txt.Text == DFValue)
            {
                txt.Tag = "";
            }
        }
        /// <summary>
        /// MDI children are compared by name ignoring case. Every match is brought to the front,
        /// and the result is true if any matched.
        /// </summary>
        public bool CheckWindowOpened(Form form, string ChildWindowName)
        {
            bool check = false;

            for (int i = 0; i < form.MdiChildren.Length; i++)
            {
                if (form.MdiChildren[i].Name.ToLower() == ChildWindowName.ToLower())
                {
                    form.MdiChildren[i].BringToFront();
                    check = true;
                }
            }

            return check;
        }



    }
}
