/*
 * Checks IniFile's static read and write calls against a new ini file for each test. The
 * constructor points the shared static m_IniFileName at a fresh temp install, so no test sees
 * another's file. Section and key names match regardless of case, values are trimmed, and anything
 * missing or unparsable falls back to the caller's default.
 */
using System.IO;
using System.Linq;
using BELLERO.Common;
using Xunit;

namespace JibaiUpd.Tests
{
    /// <summary>IniFile through the Kernel32 ini calls, with the path built as Main builds it.</summary>
    public class IniFileTests
    {
        readonly string path;

        public IniFileTests()
        {
            string install = Stand.TempDir();
            Directory.CreateDirectory(Path.Combine(install, "ini"));
            // m_IniFileName is static and used by every IniFile call, so it is reset per test. The
            // path field names the same file, built through Stand.IniPath.
            IniFile.m_IniFileName = install + @"\ini\Talsarel.ini";
            path = Stand.IniPath(install);
        }

        [Fact]
        public void A_missing_file_section_or_key_gives_the_default()
        {
            Assert.Equal("(local)", IniFile.GetIniString("SERVER", "SQL", "(local)"));
            // The blanks around the value are dropped, and the lower-case section and key below
            // still find it.
            File.WriteAllText(path, "[SERVER]\r\nSQL =  host,1433  \r\n");
            Assert.Equal("host,1433", IniFile.GetIniString("server", "sql", "(local)"));
            Assert.Equal("pw", IniFile.GetIniString("SERVER", "PASS", "pw"));
            Assert.Equal("", IniFile.GetIniString("JIBAIRATE", "SQL", ""));
        }

        [Fact]
        public void A_written_value_is_read_back_and_replaced_in_place()
        {
            File.WriteAllText(path, "[SERVER]\r\nSQL=host\r\n\r\n[OTHER]\r\nA=1\r\n");
            Assert.True(IniFile.WriteIniString("JIBAIRATE", "UPDATEDATE", "20210401"));
            Assert.True(IniFile.WriteIniString("SERVER", "PASS", "pw"));
            // Writing with lower-case names replaces the existing entry rather than adding a
            // second one, as the single UPDATEDATE line checked at the end shows.
            Assert.True(IniFile.WriteIniString("jibairate", "updatedate", "20230401"));

            Assert.Equal("20230401", IniFile.GetIniString("JIBAIRATE", "UPDATEDATE", ""));
            Assert.Equal("pw", IniFile.GetIniString("SERVER", "PASS", ""));
            Assert.Equal("host", IniFile.GetIniString("SERVER", "SQL", ""));
            Assert.Equal("1", IniFile.GetIniString("OTHER", "A", ""));
            Assert.Single(File.ReadAllLines(path), line => line.ToUpper().StartsWith("UPDATEDATE"));
        }

        [Fact]
        public void GetIniValue_falls_back_for_text_that_is_no_whole_number()
        {
            File.WriteAllText(path, "[N]\r\nGOOD=42\r\nBAD=12a\r\n");
            Assert.Equal(42, IniFile.GetIniValue("N", "GOOD", 7));
            // "12a" is not a whole number, so the default 7 comes back, the same as for a missing
            // key.
            Assert.Equal(7, IniFile.GetIniValue("N", "BAD", 7));
            Assert.Equal(7, IniFile.GetIniValue("N", "NONE", 7));
        }
    }
}
