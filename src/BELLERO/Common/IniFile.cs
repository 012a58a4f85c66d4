/*
 * Reads and writes string and integer settings in one ini file through the Win32
 * GetPrivateProfileString and WritePrivateProfileString calls. The static constructor sets the
 * path in m_IniFileName, and every read and write in the class goes to that path. GetIniValue
 * builds on GetIniString and turns a missing or unparsable value into the caller's default.
 */
using System;
using System.Text;

namespace BELLERO.Common
{
    public class IniFile
    {
        public static string m_IniFileName;

        [System.Runtime.InteropServices.DllImport("Kernel32.dll", EntryPoint = "GetPrivateProfileString", SetLastError = true)]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName);

        // iniファイルへ書き込み
        [System.Runtime.InteropServices.DllImport("Kernel32.dll", EntryPoint = "WritePrivateProfileString", SetLastError = true)]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);


        static IniFile()
        {
            // The path is fixed once, on first use of the class: ini\Talsarel.ini under the folder
            // returned by Comm.CurPath().
            m_IniFileName = Comm.CurPath() + @"\ini\Talsarel.ini";
        }

        public static string GetIniString(string AppName, string KeyName, string Default)
        {
            // Values longer than this 256-character buffer come back truncated, and a missing key
            // or file yields Default.
            StringBuilder sb = new StringBuilder(256);

            GetPrivateProfileString(AppName, KeyName, Default, sb, sb.Capacity, m_IniFileName);

            return sb.ToString();

        }

        public static bool WriteIniString(string AppName, string KeyName, string Key)
        {
            //アプリケーション名、キー名、書きこむ文字列、ファイル名
            return WritePrivateProfileString(AppName, KeyName, Key, m_IniFileName);
        }

        public static long GetIniValue(string AppName, string KeyName, long Default)
        {
            string s;

            s = GetIniString(AppName, KeyName, "");

            // An empty string gives Default, whether it comes from a missing key or an empty
            // entry. Text such as "12" parses to 12, while "1x" or a number beyond long range
            // lands in the catch and also gives Default.
            if (s == "")
                return Default;
            else
            {
                long ret = 0;
                try
                {
                    ret = Convert.ToInt64(s);
                }

                catch
                {
                    return Default;
                }

                return ret;
            }
        }

    }
}
