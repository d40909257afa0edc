namespace INVLite
{
    /// <summary>
    /// 作業權限 (EEFunction.CheckAuthority 的 Operation; 與 userauthority 的 appendflag/editflag/deleteflag/reportflag 同序)
    /// </summary>
    public enum MAUTHORITY
    {
        /// <summary>
        /// Values start at 1, so an Operation of 0 matches no member.
        /// </summary>
        新增 = 1,
        修改 = 2,
        刪除 = 3,
        列印 = 4
    }

    /// <summary>
    /// 工具列狀態 (fmBaseData.TBStatus: 0 查詢, 1 新增, 2 修改)
    /// </summary>
    public enum TBCS
    {
        Browse = 0,
        Add = 1,
        Edit = 2
    }

    /// <summary>
    /// 工具列狀態, 直接與 byte TBStatus 比較
    /// </summary>
    public static class TBStat
    {
        /// <summary>
        /// Kept equal to TBCS.Browse and Handling.eTBStatus.View, which also stand for 0.
        /// </summary>
        public const byte Browse = 0;
    }

    public class Handling
    {
        /// <summary>
        /// 工具列狀態, 直接與 byte TBStatus 比較
        /// </summary>
        public class eTBStatus
        {
            public const byte View = 0;
        }
    }

    /// <summary>
    /// Grid 新增列的方式: 插入於目前列, 或加在最後
    /// </summary>
    public enum DoGridNewRowType
    {
        /// <summary>
        /// Insert is the default type in ssControls.DoGridNewRow.
        /// </summary>
        Insert,
        Append
    }

    /// <summary>
    /// EEFunction.ChkGridItems 的錯誤種類
    /// </summary>
    public enum ChkGridItemsErrorType
    {
        None,
        NoBarcode,
        EmptyString
    }
}
