/*
 * Keeps the width and height of four named paper layouts in application settings keyed
 * "<PaperName>.PaperWidth" and "<PaperName>.PaperHeight". PrinterInfo builds each PaperInfo and
 * gives it the shared configuration from Program.appconfig. It then loads each dimension from the
 * settings and falls back to a built-in default when a setting is absent or not an integer. Every
 * assignment through the dimension properties writes the value back to the settings and saves
 * them.
 */
using Eisk.Helpers;

namespace INVLite
{
    public class PaperInfo
    {
        public APPConfig Appconfig;
        public PaperInfo()
        {
            PaperName = "A4";
            _paperWidth = 2100;
            _paperHeight = 2970;
        }
        public string PaperName { get; set; }

        private int _paperWidth;
        /// <summary>
        /// 寬度
        /// </summary>
        public int PaperWidth
        {
            get { return _paperWidth; }
            // Appconfig and PaperName must be set first, since the key comes from the current
            // PaperName and a null Appconfig throws here.
            set
            {
                _paperWidth = value;
                Appconfig.SetAppSetting(PaperName + ".PaperWidth", PaperWidth.ToString());
                Appconfig.Save();
            }
        }

        private int _paperHeight;
        /// <summary>
        /// 高度
        /// </summary>
        public int PaperHeight
        {
            get { return _paperHeight; }
            set
            {
                _paperHeight = value;
                Appconfig.SetAppSetting(PaperName + ".PaperHeight", PaperHeight.ToString());
                Appconfig.Save();
            }
        }
    }

    public class PrinterInfo
    {
        public APPConfig Appconfig;
        /// <summary>
        /// 估價單.(固定尺寸)
        /// </summary>
        public PaperInfo A4;
        /// <summary>
        /// 報價單.(固定尺寸)
        /// </summary>
        public PaperInfo A4Half;
        /// <summary>
        /// 發票.(使用者設定)
        /// </summary>
        public PaperInfo FullPage;
        /// <summary>
        /// 折讓單,作廢聯.(使用者設定)
        /// </summary>
        public PaperInfo HalfPage;

        public PrinterInfo()
        {
            Appconfig = Program.appconfig;
            int iTemp = 2100;
            //A4
            A4 = new PaperInfo();
            A4.PaperName = "A4";
            A4.Appconfig = Appconfig;
            // Name and Appconfig are assigned before the dimensions because the setters use both.
            // TryParse sets iTemp to zero when it fails, so the ternary supplies the default: a
            // stored "abc" gives 2100. Each assignment also saves the configuration, so one
            // PrinterInfo saves it eight times.
            A4.PaperWidth = int.TryParse(Appconfig.GetAppSetting(A4.PaperName + ".PaperWidth"), out iTemp) ? iTemp : 2100;
            A4.PaperHeight = int.TryParse(Appconfig.GetAppSetting(A4.PaperName + ".PaperHeight"), out iTemp) ? iTemp : 2970;
            //A4Half
            A4Half = new PaperInfo();
            A4Half.PaperName = "A4Half";
            A4Half.Appconfig = Appconfig;
            A4Half.PaperWidth = int.TryParse(Appconfig.GetAppSetting(A4Half.PaperName + ".PaperWidth"), out iTemp) ? iTemp : 2100;
            A4Half.PaperHeight = int.TryParse(Appconfig.GetAppSetting(A4Half.PaperName + ".PaperHeight"), out iTemp) ? iTemp : 1485;
            //FullPage
            FullPage = new PaperInfo();
            FullPage.PaperName = "FullPage";
            FullPage.Appconfig = Appconfig;
            FullPage.PaperWidth = int.TryParse(Appconfig.GetAppSetting(FullPage.PaperName + ".PaperWidth"), out iTemp) ? iTemp : 2160;
            FullPage.PaperHeight = int.TryParse(Appconfig.GetAppSetting(FullPage.PaperName + ".PaperHeight"), out iTemp) ? iTemp : 2794;
            //HalfPage
            HalfPage = new PaperInfo();
            HalfPage.PaperName = "HalfPage";
            HalfPage.Appconfig = Appconfig;
            HalfPage.PaperWidth = int.TryParse(Appconfig.GetAppSetting(HalfPage.PaperName + ".PaperWidth"), out iTemp) ? iTemp : 2160;
            HalfPage.PaperHeight = int.TryParse(Appconfig.GetAppSetting(HalfPage.PaperName + ".PaperHeight"), out iTemp) ? iTemp : 1390;
        }
    }
}
