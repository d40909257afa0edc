/*
 * Validation helpers for the item grid. One scans a copied grid array for unpriced rows, one walks
 * the live spread control for a repeated item, and one compares an entered price with a selling
 * price. The two prompting checks show an exclamation box and report the problem through their
 * return value.
 */
using System.Windows.Forms;
using AxFPSpreadADO;
using Eisk.BusinessEntities;

namespace Eisk.Helpers
{
    /// <summary>
    /// 三聯單 Grid 的品名與單價檢查
    /// </summary>
    public class Checker
    {
        /// <summary>
        /// Grid 資料陣列 [欄, 列] 中有品名而單價為 0 (或空白) 時傳回 false; C1/D1 (折讓/加價) 列不檢查
        /// </summary>
        public bool ChkGridItemPrice(object[,] grid, int barcodeCol, int priceCol)
        {
            // The array is [column, row], so dimension 1 holds the rows, counted from 0.
            for (int row = 0; row <= grid.GetUpperBound(1); row++)
            {
                string barcode = grid[barcodeCol, row] == null ? "" : grid[barcodeCol, row].ToString().Trim();
                if (barcode == "" || barcode == "C1" || barcode == "D1")
                {
                    continue;
                }
                decimal price;
                // Commas and $ are stripped first, so "$1,250" parses as 1250; a blank, unparsable
                // or zero price fails the check.
                if (!decimal.TryParse(grid[priceCol, row] == null ? "" : grid[priceCol, row].ToString().Replace(",", "").Replace("$", ""), out price) || price == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 品名已在 Grid 的其他列時提示, 並傳回 true
        /// </summary>
        public bool ChkItemDouble(AxfpSpread sss, item pItem, int barcodeCol)
        {
            if (pItem == null || pItem.barcode == "C1" || pItem.barcode == "D1")
            {
                return false;
            }
            // Scanning moves the control's current Row, so the active row is saved and restored on
            // both exits.
            int activeRow = sss.ActiveRow;
            for (int row = 1; row <= sss.MaxRows; row++)
            {
                sss.Col = barcodeCol;
                sss.Row = row;
                // Skipping the active row stops the item just entered from matching itself.
                if (row != activeRow && sss.Text.Trim() == pItem.barcode.Trim())
                {
                    sss.Row = activeRow;
                    MessageBox.Show("品名重複 (" + pItem.barcode.Trim() + "), 請再確認!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return true;
                }
            }
            sss.Row = activeRow;
            return false;
        }

        /// <summary>
        /// 輸入單價低於售價時提示, 並傳回 false
        /// </summary>
        public bool ChkItemPrice(string barcode, decimal price, decimal sellp, string clientType)
        {
            // Equal prices pass; only a strictly lower price warns.
            if (price < sellp)
            {
                MessageBox.Show("單價低於售價 " + sellp.ToString("#,##0.##") + " (" + barcode + "), 請再確認!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }
    }
}
