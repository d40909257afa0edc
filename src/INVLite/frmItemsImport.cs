/*
 * Imports item rows typed or pasted into a five-column grid (name, spec, cost, wholesale, retail)
 * as new item records. Load sets the base-form identifiers, wires the grid helper sssC to this
 * form's controls, draws the header and creates 15 empty rows. Import copies the grid to an array
 * and validates each row. It skips names already stored, creates the rest through itemBLL and
 * deletes each imported row from the grid. It then reports counts, duplicates and errors in one
 * message. Key and cell events are passed on to sssC.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Eisk.BusinessEntities;
using Eisk.BusinessLogicLayer;

namespace INVLite
{
    /// <summary>
    /// 資料匯入: 表格中輸入或貼上的品名資料 (品名, 規格, 成本, 批發價, 零售價) 檢查後新增到品名資料
    /// </summary>
    public partial class frmItemsImport : fmBaseData
    {
        EEFunction EEF = new EEFunction();
        string SubjectName = "";
        sssImportControls sssC = new sssImportControls();

        public frmItemsImport()
        {
            InitializeComponent();
        }

        private void frmItemsImport_Load(object sender, EventArgs e)
        {
            SubjectName = this.Text;
            lblSubject.Text = SubjectName;

            IDFieldName = "barcodeId";
            TableName = "items";
            BLLName = "itemBLL";
            formType = InvFormType.Master;

            try
            {
                SetDefaultValuesssC();
                sssC.DoGridNewTX(15);
                sss.SetActiveCell(1, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SetDefaultValuesssC()
        {
            sssC.frmName = this.Name;
            sssC.sss = this.sss;
            sssC.txtInput = this.txtInput;
            sssC.txtSearch = this.txtSearch;

            // No query columns; columns 1 to 5 take input, matching the five headers in
            // SetHeaderStyle.
            sssC.QryCols = new int[] { };
            sssC.InputCols = new int[] { 1, 2, 3, 4, 5 };

            sssC.startCol = 1;
            sssC.lastCol = 5;

            // The name column serves as the barcode column; on import its text becomes
            // item.barcode.
            sssC.barcodeCol = 1;

            sssC.issetActiveRow = false;

            sssC.Init();
            SetHeaderStyle();
            sssC.SetRowStyle(-1, false);
        }

        /// <summary>
        /// 表頭: 品名, 規格, 成本, 批發價, 零售價
        /// </summary>
        private void SetHeaderStyle()
        {
            // Column 0 is the row header and row 0 the column header, so data cells start at (1,
            // 1).
            sss.MaxCols = 5;
            sss.TypeVAlign = FPSpreadADO.TypeVAlignConstants.TypeVAlignCenter;
            sss.set_RowHeight(-1, 22.0);
            sss.set_ColWidth(0, 3.0);
            sss.set_ColWidth(1, 30.0);
            sss.SetText(1, 0, "品名");
            sss.set_ColWidth(2, 40.0);
            sss.SetText(2, 0, "規格");
            sss.set_ColWidth(3, 12.0);
            sss.SetText(3, 0, "成本");
            sss.set_ColWidth(4, 12.0);
            sss.SetText(4, 0, "批發價");
            sss.set_ColWidth(5, 12.0);
            sss.SetText(5, 0, "零售價");
        }

        override public void DoGridNewRow(DoGridNewRowType Type = DoGridNewRowType.Insert)
        {
            // Inserts through sssC, then restyles the new active row.
            sssC.DoGridNewRow(DoGridNewRowType.Insert);
            sssC.SetRowStyle(sss.ActiveRow, true);
        }

        override public void DoGridDeleteRow()
        {
            sssC.DoGridDeleteRow();
        }

        /// <summary>
        /// 匯入: 逐列檢查後新增; 已有相同品名者不匯入並列出; 已匯入的列自表格移除
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            List<string> doubled = new List<string>();
            List<string> errors = new List<string>();
            int added = 0;

            try
            {
                itemBLL itembll = new itemBLL();
                long loginID = UserInfo.LoginUserCode;
                // The array is [column, row] with rows counted from 0, so grid row i + 1 is
                // sssa[.., i].
                object[,] sssa = sssC.GetArray();

                // The count is fixed before the loop; as imported rows are deleted, gridRow tracks
                // the grid position while i keeps indexing the unchanged array.
                int rows = sss.MaxRows;
                int gridRow = 1;
                for (int i = 0; i < rows; i++, gridRow++)
                {
                    string barcode = sssa[1, i].ToString().Trim();
                    string barcoded = sssa[2, i].ToString().Trim();
                    decimal costp, sellp1, sellp2;

                    // Fully blank rows are skipped without a message.
                    if (barcode == "" && barcoded == "")
                        continue;

                    if (barcode == "" || barcoded == "")
                    {
                        // Row numbers are i + 1, the position before any rows were removed.
                        errors.Add(String.Format("第 {0} 列: 品名與規格必須輸入.", i + 1));
                        continue;
                    }
                    if (!decimal.TryParse(sssa[3, i].ToString(), out costp)
                        || !decimal.TryParse(sssa[4, i].ToString(), out sellp1)
                        || !decimal.TryParse(sssa[5, i].ToString(), out sellp2))
                    {
                        errors.Add(String.Format("第 {0} 列: 成本, 批發價, 零售價必須為數字.", i + 1));
                        continue;
                    }
                    // Existing names go to the duplicate list, and their rows stay in the grid.
                    if (itembll.GetItemCountByBarcode(barcode) > 0)
                    {
                        doubled.Add(barcode);
                        continue;
                    }

                    item itemitem = new item();
                    itemitem.barcode = barcode;
                    itemitem.barcoded = barcoded;
                    // Fields not in the grid get fixed values: unit PCS, on sale, empty desc1, the
                    // login user and the current date.
                    itemitem.isStopSale = false;
                    itemitem.costp = costp;
                    itemitem.unit = "PCS";
                    itemitem.sellp1 = sellp1;
                    itemitem.sellp2 = sellp2;
                    itemitem.desc1 = "";
                    itemitem.createdby = loginID;
                    itemitem.created = EEF.GetDateTimeFromDB();
                    itembll.CreateNewitem(itemitem);
                    added++;

                    // 已匯入的列移除
                    sss.DeleteRows(gridRow, 1);
                    // Example: three rows with row 1 imported. DeleteRows removes it, MaxRows
                    // drops to 2, and gridRow goes 1 to 0, then back to 1 at the loop step. The
                    // old row 2, now at position 1, is handled next with i = 1.
                    sss.MaxRows = sss.MaxRows - 1;
                    gridRow--;
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop; rows created before it stay created and removed from
                // the grid, and the summary below still shows.
                EEF.TryCatch(ex, this.Text);
            }

            // An emptied grid gets 15 blank rows again so input can continue.
            if (sss.MaxRows == 0)
            {
                sssC.DoGridNewTX(15);
            }
            sss.SetActiveCell(1, 1);

            string mess = String.Format("匯入完成: 新增 {0} 筆.", added);
            if (doubled.Count > 0)
                mess += "\n\n已有相同品名資料, 未匯入:\n" + String.Join("\n", doubled.ToArray());
            if (errors.Count > 0)
                mess += "\n\n" + String.Join("\n", errors.ToArray());
            // Warning icon when anything was skipped, information otherwise.
            MessageBox.Show(mess, SystemInfo.SystemName, MessageBoxButtons.OK,
                (doubled.Count > 0 || errors.Count > 0) ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        #region sss
        private void sss_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            sssC.PreviewKeyDown(sender, e);
        }

        private void sss_LeaveCell(object sender, AxFPSpreadADO._DSpreadEvents_LeaveCellEvent e)
        {
            sssC.LeaveCell(sender, e);
        }
        #endregion
    }
}
