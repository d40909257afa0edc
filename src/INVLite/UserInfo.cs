/*
 * Read-only pass-throughs to the login account, user name, user code and LoginPID kept in static
 * members of fmMain; each read returns the current value.
 */
using System;

namespace INVLite
{
    public static class UserInfo
    {
        public static string LoginAccount
        {
            get
            {
                return fmMain.FUserLogin;
            }
        }

        public static string LoginUserName
        {
            get
            {
                return fmMain.FUserName;
            }
        }

        public static Int64 LoginUserCode
        {
            get
            {
                return fmMain.FUserCode;
            }
        }

        public static string LoginPID
        {
            get
            {
                return fmMain.FLoginPID;
            }
        }
    }
}
