/*
 * Releases the form's designer-created components when disposed explicitly, then lets the base
 * dialog release its own resources.
 */
#region 模組引用
using Eisk.DataAccessLayer;
using Eisk.BusinessLogicLayer;
using System.Windows.Forms;
using ADODB;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.Entity;
#endregion
namespace INVLite
{
    public partial class fmLogin
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
