/*
 * Holds a shared force-closing flag and passes through fmMain's system name.
 */
namespace INVLite
{
    public class SystemInfo
    {
        public static bool isForceClosing;
        public SystemInfo()
        {
            // Every new instance resets the shared flag.
            isForceClosing = false;
        }


        public static string SystemName
        {
            get
            {
                return fmMain.FSystemName;
            }
        }
    }
}
