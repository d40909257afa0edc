using System.Linq.Dynamic.Core;

namespace System.Linq.Dynamic
{
    public static class DynamicQueryable
    {
        /// <summary>
        /// 以字串排序 (如 "barcode desc"), 交給 System.Linq.Dynamic.Core;
        /// 在 IQueryable&lt;T&gt; 上呼叫, 不走 ObjectQuery&lt;T&gt;.OrderBy(string) 的 Entity SQL 排序
        /// </summary>
        public static IQueryable<T> DynamicOrderBy<T>(this IQueryable<T> source, string ordering, params object[] values)
        {
            return DynamicQueryableExtensions.OrderBy(source, ordering, values);
        }
    }
}
