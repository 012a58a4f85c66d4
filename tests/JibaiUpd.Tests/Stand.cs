using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using BELLERO.Data;
using BELLERO.Master;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace JibaiUpd.Tests
{
    /// <summary>
    /// The SQL Server stand-in that tests/run starts (JIBAIUPD_TEST_SQL, JIBAIUPD_TEST_PASS), the
    /// install folders the program looks for, and ways into the program's private members.
    /// </summary>
    static class Stand
    {
        public static readonly string Sql = Environment.GetEnvironmentVariable("JIBAIUPD_TEST_SQL");
        public static readonly string Pass = Environment.GetEnvironmentVariable("JIBAIUPD_TEST_PASS");
        public const string Rate2023 = "JibaiUpd.料金データ.1.2023年度版.本土.csv";
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>Points the program's connections at the stand-in.</summary>
        public static void Connect()
        {
            Connections.Server = new Connections.ConnectionParam(Sql, Pass);
        }

        /// <summary>Runs the test's own SQL on TSeibiServer.</summary>
        public static void Execute(string sql)
        {
            Connect();
            using (var conn = new Connections())
            {
                conn.ServerConn.Open();
                using (var cmd = conn.ServerConn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
                conn.ServerConn.Close();
            }
        }

        /// <summary>The update form in quiet mode, so that no message box waits for a click.</summary>
        public static JibaiRateUpdateForm Form()
        {
            typeof(JibaiRateUpdateForm).GetField("bQuiet", All).SetValue(null, true);
            return new JibaiRateUpdateForm();
        }

        /// <summary>Calls a private method; ref arguments are written back into args.</summary>
        public static object Call(object target, string name, Type[] types, object[] args)
        {
            Type type = target as Type ?? target.GetType();
            try
            {
                return type.GetMethod(name, All, null, types, null).Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static object Call(object target, string name, params object[] args)
        {
            return Call(target, name, args.Select(a => a.GetType()).ToArray(), args);
        }

        public static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, All).SetValue(target, value);
        }

        public static dsJibaiRate Import(JibaiRateUpdateForm form, string resource, out string date)
        {
            var args = new object[] { resource, null };
            var ds = (dsJibaiRate)Call(form, "MasterImport", new[] { typeof(string), typeof(string).MakeByRefType() }, args);
            date = (string)args[1];
            return ds;
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jibaiupd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// A main program's install folder: the program file TalsarelCheck looks for and
        /// ini/Talsarel.ini pointing at the stand-in.
        /// </summary>
        public static string Install()
        {
            string dir = TempDir();
            Directory.CreateDirectory(Path.Combine(dir, "ini"));
            File.WriteAllText(Path.Combine(dir, "BELLERO.Service.exe"), "");
            File.WriteAllText(IniPath(dir), "[SERVER]\r\nSQL=" + Sql + "\r\nPASS=" + Pass + "\r\n");
            return dir;
        }

        public static string IniPath(string install)
        {
            return Path.Combine(install, "ini", "Talsarel.ini");
        }

        /// <summary>Starts JibaiUpd.exe under Mono in the given folder, as a user would.</summary>
        public static int RunProgram(string folder, params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JibaiUpd.exe");
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
            };
            using (Process p = Process.Start(info))
            {
                if (!p.WaitForExit(120000))
                {
                    p.Kill();
                    throw new TimeoutException("JibaiUpd.exe did not end");
                }
                return p.ExitCode;
            }
        }

        /// <summary>The registry key TalsarelCheck opens, read from the method's own code.</summary>
        public static string RegistryKey()
        {
            MethodInfo m = typeof(JibaiRateUpdateForm).GetMethod("TalsarelCheck", All);
            byte[] il = m.GetMethodBody().GetILAsByteArray();
            for (int i = 0; i + 4 < il.Length; i++)
            {
                if (il[i] != 0x72) continue; // ldstr
                try
                {
                    string s = m.Module.ResolveString(BitConverter.ToInt32(il, i + 1));
                    if (s.StartsWith(@"Software\")) return s;
                }
                catch (ArgumentException)
                {
                }
            }
            throw new InvalidOperationException("no registry key in TalsarelCheck");
        }
    }
}
