/*
 * About dialog that fills its title and labels on load from SystemInfo.SystemName and the running
 * assembly's version read through CheckNew.
 */
using System;
using System.Windows.Forms;

namespace INVLite
{
    /// <summary>
    /// 關於系統: 系統名稱與版本
    /// </summary>
    public partial class fmAboutBox : Form
    {
        public fmAboutBox()
        {
            InitializeComponent();
        }

        private void fmAboutBox_Load(object sender, EventArgs e)
        {
            this.Text = "關於 " + SystemInfo.SystemName;
            lblSystemName.Text = SystemInfo.SystemName;
            lblVersion.Text = String.Format("版本 v{0}", new CheckNew().AssemblyVersion.Version);
        }
    }
}
