// Part of the stand-in for WMI (see Management.cs): the stand-in computers. Each one is a
// description file <NAME>.txt in the network folder (format: FORMAT.txt there), read afresh on every
// call so that other processes' changes are seen, and edited line by line when a method changes it.
// The agents (stubs/agents) compile this file too, to change the computer they run on.
// The network folder is $ZALDATOR_NETWORK if set, else the stubs/network folder found by walking up
// from this assembly's folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    /// <summary>One [Class] block of a description file: its Key = Value lines (null value = WMI null).</summary>
    internal class Block
    {
        public string Class;
        public int Line;
        public List<KeyValuePair<string, string>> Values = new List<KeyValuePair<string, string>>();

        public string this[string key]
        {
            get { return Values.FirstOrDefault(v => v.Key.Equals(key, StringComparison.OrdinalIgnoreCase)).Value; }
        }
    }

    internal class Computer
    {
        /// <summary>Held while a method reads, changes and writes a description file.</summary>
        public static readonly object Sync = new object();

        public string Name;
        public string File;
        public List<string> Lines;
        public List<Block> Blocks;

        public bool Awake { get { return !"asleep".Equals(Header("State"), StringComparison.OrdinalIgnoreCase); } }

        public string Header(string key)
        {
            Block b = Instances("Computer").FirstOrDefault();
            return b == null ? null : b[key];
        }

        public IEnumerable<Block> Instances(string cls)
        {
            return Blocks.Where(b => b.Class.Equals(cls, StringComparison.OrdinalIgnoreCase));
        }

        public static bool IsLocal(string name)
        {
            return string.IsNullOrEmpty(name) || name == "." || name.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                || name.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }

        public static string NetworkFolder()
        {
            string folder = Environment.GetEnvironmentVariable("ZALDATOR_NETWORK");
            if (!string.IsNullOrEmpty(folder))
                return folder;
            for (string dir = Path.GetDirectoryName(typeof(Computer).Assembly.Location); dir != null; dir = Path.GetDirectoryName(dir))
                if (Directory.Exists(Path.Combine(dir, "stubs", "network")))
                    return Path.Combine(dir, "stubs", "network");
            return null;
        }

        /// <summary>The computer of that name (".", "localhost" or this machine's name: localhost.txt), or null.</summary>
        public static Computer Find(string name)
        {
            string folder = NetworkFolder();
            if (IsLocal(name))
                name = "localhost";
            if (folder == null || !Directory.Exists(folder))
                return null;
            string file = Directory.GetFiles(folder, "*.txt").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase));
            if (file == null)
                return null;
            Computer c = new Computer { File = file, Lines = System.IO.File.ReadAllLines(file).ToList() };
            c.Parse();
            return c.Header("Name") == null ? null : c;
        }

        void Parse()
        {
            Blocks = new List<Block>();
            Name = null;
            for (int i = 0; i < Lines.Count; i++)
            {
                string line = Lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    Blocks.Add(new Block { Class = line.Substring(1, line.Length - 2).Trim(), Line = i });
                else if (Blocks.Count > 0 && !line.StartsWith("#") && line.Contains("="))
                {
                    string value = line.Substring(line.IndexOf('=') + 1).Trim();
                    value = value == "" ? null : value == "\"\"" ? "" : value;
                    // The local computer's file names this machine as %COMPUTERNAME%.
                    if (value != null && Path.GetFileNameWithoutExtension(File).Equals("localhost", StringComparison.OrdinalIgnoreCase))
                        value = value.Replace("%COMPUTERNAME%", Environment.MachineName.ToUpperInvariant());
                    Blocks.Last().Values.Add(new KeyValuePair<string, string>(line.Substring(0, line.IndexOf('=')).Trim(), value));
                }
            }
            Name = Header("Name");
        }

        /// <summary>Sets Key = value in the block (adding the line if missing) and writes the file.</summary>
        public void Set(Block b, string key, string value)
        {
            string text = key + " = " + (value == "" ? "\"\"" : value);
            int i = b.Line + 1, last = b.Line;
            for (; i < Lines.Count && !Lines[i].Trim().StartsWith("["); i++)
            {
                string line = Lines[i].Trim();
                if (line.Contains("=") && !line.StartsWith("#"))
                {
                    last = i;
                    if (line.Substring(0, line.IndexOf('=')).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                    {
                        Lines[i] = text;
                        Save();
                        return;
                    }
                }
            }
            Lines.Insert(last + 1, text);
            Save();
        }

        /// <summary>Removes the block (up to the next block) and writes the file.</summary>
        public void Remove(Block b)
        {
            int end = b.Line + 1;
            while (end < Lines.Count && !Lines[end].Trim().StartsWith("["))
                end++;
            Lines.RemoveRange(b.Line, end - b.Line);
            Save();
        }

        /// <summary>Adds an empty block of that class at the end and gives it.</summary>
        public Block Add(string cls)
        {
            Lines.Add("");
            Lines.Add("[" + cls + "]");
            Save();
            return Blocks.Last();
        }

        void Save()
        {
            string temp = File + ".tmp";
            System.IO.File.WriteAllLines(temp, Lines);
            System.IO.File.Replace(temp, File, null);
            Parse();
        }

        // WMI's CIM types of the non-string properties used in the description files (the same
        // name has the same type in every class there); reference properties hold object paths.
        static readonly Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        static Computer()
        {
            string[] table = {
                "boolean AcceptPause AcceptStop AllowMaximum ConfigManagerUserConfig DesktopInteract Disabled ErrorCleared LocalAccount Lockout Loaded PartOfDomain PasswordChangeable PasswordExpires PasswordRequired PowerManagementSupported Present Special Started SystemVariable",
                "uint8 SIDType",
                "sint16 CurrentTimeZone",
                "uint16 AddressWidth Availability BatteryStatus Chemistry DataWidth DomainRole EstimatedChargeRemaining ServicePackMajorVersion ServicePackMinorVersion StatusInfo",
                "uint32 AccountType ConfigManagerErrorCode DriveType EstimatedRuntime ExitCode HandleCount LastErrorCode LogonType MaxClockSpeed MaximumAllowed MaxRechargeTime NumberOfCores NumberOfLogicalProcessors NumberOfProcessors ParentProcessId Priority ProcessId SessionId ThreadCount TimeOnBattery TimeToFullCharge Type",
                "uint64 DesignVoltage FreePhysicalMemory FreeSpace FreeVirtualMemory Size TotalPhysicalMemory TotalVisibleMemorySize WorkingSetSize",
                "string[] CompatibleID HardwareID",
                "uint16[] PowerManagementCapabilities",
                "ref Antecedent Dependent GroupComponent PartComponent" };
            foreach (string row in table)
            {
                string[] words = row.Split(' ');
                foreach (string name in words.Skip(1))
                    types[name] = words[0];
            }
        }

        public static bool IsReference(string property)
        {
            string type;
            return types.TryGetValue(property, out type) && type == "ref";
        }

        /// <summary>The property's text as the value WMI gives (uint32 as uint, and so on).</summary>
        public static object Typed(string property, string text)
        {
            string type;
            if (text == null || !types.TryGetValue(property, out type))
                return text;
            switch (type)
            {
                case "boolean": return bool.Parse(text);
                case "uint8": return byte.Parse(text);
                case "sint16": return short.Parse(text);
                case "uint16": return ushort.Parse(text);
                case "uint32": return uint.Parse(text);
                case "uint64": return ulong.Parse(text);
                case "string[]": return text.Split(';').Select(s => s.Trim()).ToArray();
                case "uint16[]": return text.Split(';').Select(s => ushort.Parse(s.Trim())).ToArray();
                default: return text;
            }
        }
    }
}
