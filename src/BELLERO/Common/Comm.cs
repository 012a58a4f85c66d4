/*
 * Holds two process-wide paths shared through static fields: the application's startup folder and
 * the working directory as it was when the class was first used.
 */
using System;

namespace BELLERO.Common
{
    public class Comm
    {
        private static string m_AppPath = "";
        private static string m_CurPath = "";

        /// <summary>
        /// Runs once, before first use. Trailing backslashes are trimmed, so C:\ becomes C:. The
        /// setters store their values untrimmed.
        /// </summary>
        static Comm()
        {
            m_AppPath = System.Windows.Forms.Application.StartupPath;
            m_AppPath = m_AppPath.TrimEnd(new char[] { '\\' });

            m_CurPath = System.IO.Directory.GetCurrentDirectory();
            m_CurPath = m_CurPath.TrimEnd(new char[] { '\\' });
        }

        public static string AppPath()
        {
            return m_AppPath;
        }
        public static void SetAppPath(string Path)
        {
            m_AppPath = Path;
        }

        public static string CurPath()
        {
            return m_CurPath;
        }
        public static void SetCurPath(string Path)
        {
            m_CurPath = Path;
        }
    }
}
