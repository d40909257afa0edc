namespace INVLite
{
    public partial class frmTripleForm
    {
        /// <summary>
        /// 表格 sss 的欄位 (表頭見 sssControls.SetHeaderStyleTripleForm)
        /// </summary>
        public enum item
        {
            /// <summary>
            /// Values are grid column numbers counted from 1. No member has the value 8, and MARK
            /// is 9.
            /// </summary>
            QTY = 1,
            UNIT = 2,
            BARCODE = 3,
            BARCODED = 4,
            PRICE = 5,
            AMOUNT = 6,
            REMARK = 7,
            MARK = 9
        }
    }
}
