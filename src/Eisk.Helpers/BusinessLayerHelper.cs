using System;

namespace Eisk.Helpers
{
    /// <summary>
    /// 商業邏輯層共用檢查
    /// </summary>
    public static class BusinessLayerHelper
    {
        /// <summary>
        /// 鍵值無效時拋出例外
        /// </summary>
        public static void ThrowErrorForInvalidDataKey(string dataKeyName)
        {
            // Always throws. Code after a call to this never runs for an invalid key.
            throw new ArgumentException("Invalid data key: " + dataKeyName, dataKeyName);
        }
    }

    public static class DataKeyExtensions
    {
        /// <summary>
        /// 鍵值由 1 起編 (INTEGER PRIMARY KEY AUTOINCREMENT); 0 是空資料表的 PrimaryID (查無資料, 回傳 null), 小於 0 即無效
        /// </summary>
        public static bool IsInvalidKey(this long key)
        {
            // Only negative keys are invalid. 0 passes, so a lookup by 0 runs and returns null.
            return key < 0;
        }
    }

    /// <summary>
    /// SaveChanges 未寫入任何資料
    /// </summary>
    [Serializable]
    public class DataNotUpdatedException : Exception
    {
        public DataNotUpdatedException(string message) : base(message)
        {
        }
    }
}
