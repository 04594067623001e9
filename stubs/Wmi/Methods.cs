// Part of the stand-in for WMI (see Management.cs): the WMI methods the callers invoke, changing the
// stand-in computer's description file, with the ReturnValue Windows gives:
// Win32_Service StartService / StopService / ChangeStartMode, Win32_Process GetOwner and Create.
// Create understands the commands the callers send (cmd /c, taskkill /f /pid N, shutdown -s / -r,
// rundll32 ... SetSuspendState, gpupdate) and starts a program file that lies in a computer's admin
// share (\\NAME\path = <network>/NAME/path) with mono in its folder, waiting for it to end, so the
// callers' wait (polling Win32_Process for its ProcessId) finds it ended.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace System.Management
{
    internal static class Methods
    {
        public static string[] Parameters(string method)
        {
            switch (method.ToLowerInvariant())
            {
                case "create": return new[] { "CommandLine", "CurrentDirectory", "ProcessStartupInformation" };
                case "changestartmode": return new[] { "StartMode" };
                default: return new string[0];
            }
        }

        /// <summary>Runs the method on the instance (null for a class method); returns its out parameters.</summary>
        public static Dictionary<string, object> Invoke(Computer c, string cls, Block instance, string method, ManagementBaseObject inParams)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            string m = cls.ToLowerInvariant() + "." + method.ToLowerInvariant();
            if (m == "win32_service.startservice")
            {
                string state = instance["State"];
                result["ReturnValue"] = "Disabled".Equals(instance["StartMode"], StringComparison.OrdinalIgnoreCase) ? 14u : "Running".Equals(state, StringComparison.OrdinalIgnoreCase) ? 10u : 0u;
                if ((uint)result["ReturnValue"] == 0)
                    SetService(c, instance, "Running", "True");
            }
            else if (m == "win32_service.stopservice")
            {
                result["ReturnValue"] = "Stopped".Equals(instance["State"], StringComparison.OrdinalIgnoreCase) ? 5u : 0u;
                if ((uint)result["ReturnValue"] == 0)
                    SetService(c, instance, "Stopped", "False");
            }
            else if (m == "win32_service.changestartmode")
            {
                string[] modes = { "Boot", "System", "Automatic", "Manual", "Disabled" };
                string mode = modes.FirstOrDefault(x => x.Equals(inParams == null ? null : inParams["StartMode"] as string, StringComparison.OrdinalIgnoreCase));
                result["ReturnValue"] = mode == null ? 21u : 0u;
                if (mode != null)
                    c.Set(instance, "StartMode", mode == "Automatic" ? "Auto" : mode);
            }
            else if (m == "win32_process.getowner")
            {
                string owner = instance["_Owner"];
                result["ReturnValue"] = owner == null ? 2u : 0u;
                result["User"] = owner == null ? null : owner.Substring(owner.IndexOf('\\') + 1);
                result["Domain"] = owner == null ? null : owner.Substring(0, owner.IndexOf('\\'));
            }
            else if (m == "win32_process.create")
            {
                uint processId = c.Instances("Win32_Process").Select(p => uint.Parse(p["ProcessId"] ?? "0")).DefaultIfEmpty(0u).Max() + 4;
                result["ReturnValue"] = Create(c, inParams == null ? null : inParams["CommandLine"] as string);
                result["ProcessId"] = (uint)result["ReturnValue"] == 0 ? (object)processId : null;
            }
            else
                throw new ManagementException("Not found ");
            return result;
        }

        static void SetService(Computer c, Block service, string state, string started)
        {
            c.Set(service, "State", state);
            c.Set(service, "Started", started);
        }

        static uint Create(Computer c, string commandLine)
        {
            List<string> args = SplitArgs(commandLine ?? "");
            if (args.Count == 0)
                return 21;
            string program = Path.GetFileNameWithoutExtension(args[0].Replace('\\', '/')).ToLowerInvariant();
            switch (program)
            {
                case "cmd":
                    int slashC = args.FindIndex(a => a.Equals("/c", StringComparison.OrdinalIgnoreCase));
                    if (slashC > 0)
                        Create(c, string.Join(" ", args.Skip(slashC + 1)));
                    return 0;
                case "taskkill":
                    int pid = args.FindIndex(a => a.Equals("/pid", StringComparison.OrdinalIgnoreCase));
                    Block process = pid < 0 || pid + 1 >= args.Count ? null : c.Instances("Win32_Process").FirstOrDefault(p => p["ProcessId"] == args[pid + 1]);
                    if (process != null)
                        c.Remove(process);
                    return 0;
                case "shutdown":
                    // Shutting down here only marks the computer asleep, so later connections fail
                    // as they would for an unreachable computer.
                    if (args.Any(a => a == "-s" || a == "/s"))
                        c.Set(c.Instances("Computer").First(), "State", "asleep");
                    else if (args.Any(a => a == "-r" || a == "/r"))
                        foreach (Block os in c.Instances("Win32_OperatingSystem").ToList())
                            c.Set(os, "LastBootUpTime", DateTime.Now.ToString("yyyyMMddHHmmss.ffffff") + ((int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes).ToString("+000;-000"));
                    return 0;
                case "rundll32":
                    if (args.Any(a => a.IndexOf("SetSuspendState", StringComparison.OrdinalIgnoreCase) >= 0))
                        c.Set(c.Instances("Computer").First(), "State", "asleep");
                    return 0;
                case "gpupdate":
                    return 0;
            }
            // A program in an admin share: \\NAME\x\y.exe is <network>/NAME/x/y.exe.
            string[] unc = args[0].StartsWith(@"\\") ? args[0].Substring(2).Split(new[] { '\\' }, 2) : null;
            string file = unc == null || unc.Length < 2 ? null : Path.Combine(Computer.NetworkFolder(), unc[0], unc[1].Replace('\\', '/'));
            if (file == null || !File.Exists(file))
                return 9;
            ProcessStartInfo start = new ProcessStartInfo("mono", string.Join(" ", new[] { file }.Concat(args.Skip(1)).Select(a => "'" + a.Replace("'", "'\\''") + "'")))
            {
                WorkingDirectory = Path.GetDirectoryName(file),
                UseShellExecute = false
            };
            start.EnvironmentVariables["ZALDATOR_NETWORK"] = Computer.NetworkFolder();
            start.EnvironmentVariables["ZALDATOR_COMPUTER"] = c.Name;
            // WMI's Create returns once the process starts, but this one waits for the program to
            // end.
            using (Process p = Process.Start(start))
                p.WaitForExit();
            return 0;
        }

        /// <summary>Splits a Windows command line as Windows programs do (quotes, backslashes before quotes).</summary>
        static List<string> SplitArgs(string s)
        {
            List<string> args = new List<string>();
            StringBuilder sb = new StringBuilder();
            bool quoted = false, any = false;
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (ch == '\\')
                {
                    int n = 1;
                    while (i + n < s.Length && s[i + n] == '\\')
                        n++;
                    bool beforeQuote = i + n < s.Length && s[i + n] == '"';
                    sb.Append('\\', beforeQuote ? n / 2 : n);
                    if (beforeQuote && n % 2 == 1)
                    {
                        sb.Append('"');
                        i += n;
                    }
                    else
                        i += n - 1;
                    any = true;
                }
                else if (ch == '"')
                {
                    quoted = !quoted;
                    any = true;
                }
                else if (!quoted && char.IsWhiteSpace(ch))
                {
                    if (any)
                        args.Add(sb.ToString());
                    sb.Clear();
                    any = false;
                }
                else
                {
                    sb.Append(ch);
                    any = true;
                }
            }
            if (any)
                args.Add(sb.ToString());
            return args;
        }
    }
}
