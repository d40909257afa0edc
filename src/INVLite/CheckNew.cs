using System.Reflection;

namespace INVLite
{
    /// <summary>
    /// 程式版本
    /// </summary>
    public class CheckNew
    {
        /// <summary>
        /// 目前執行中的程式的組件名稱與版本 (AssemblyVersion.Version)
        /// </summary>
        public AssemblyName AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName(); }
        }
    }
}
