// Part of the stand-ins for the agents that run on a managed computer (DevExe, JoinUnjoinComputerAgent):
// the description file of the stand-in computer they run on, <network>/<NAME>.txt (format:
// stubs/network/FORMAT.txt), read and edited line by line as the WMI stand-in does, so that the
// next WMI query sees the change. NAME is $ZALDATOR_COMPUTER (set by the WMI stand-in's
// Win32_Process.Create; "localhost" when unset), the network folder $ZALDATOR_NETWORK.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZaldaTor.Agents
{
    class ComputerFile
    {
        /// <summary>One [Class] block: the index of its header line and its Key = Value lines.</summary>
        public class Block
        {
            public string Class;
            public int Line;
            public Dictionary<string, string> Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            public string this[string key]
            {
                get { string value; return Values.TryGetValue(key, out value) ? value : null; }
            }
        }

        public readonly string File;
        public List<string> Lines;
        public List<Block> Blocks;

        public ComputerFile(string file)
        {
            File = file;
            Lines = System.IO.File.ReadAllLines(file).ToList();
            Parse();
        }

        public static string Network()
        {
            return Environment.GetEnvironmentVariable("ZALDATOR_NETWORK");
        }

        /// <summary>The computer this agent runs on.</summary>
        public static ComputerFile This()
        {
            return Find(Environment.GetEnvironmentVariable("ZALDATOR_COMPUTER") ?? "localhost");
        }

        /// <summary>The computer of that name in the network folder, or null.</summary>
        public static ComputerFile Find(string name)
        {
            string file = Directory.GetFiles(Network(), "*.txt").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase));
            return file == null ? null : new ComputerFile(file);
        }

        /// <summary>The other computers of the network folder.</summary>
        public IEnumerable<ComputerFile> Others()
        {
            return Directory.GetFiles(Network(), "*.txt").Where(f => f != File && !f.EndsWith("FORMAT.txt")).Select(f => new ComputerFile(f));
        }

        public IEnumerable<Block> Instances(string cls)
        {
            return Blocks.Where(b => b.Class.Equals(cls, StringComparison.OrdinalIgnoreCase));
        }

        public string Header(string key)
        {
            Block computer = Instances("Computer").FirstOrDefault();
            return computer == null ? null : computer[key];
        }

        void Parse()
        {
            Blocks = new List<Block>();
            for (int i = 0; i < Lines.Count; i++)
            {
                string line = Lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    Blocks.Add(new Block { Class = line.Substring(1, line.Length - 2).Trim(), Line = i });
                else if (Blocks.Count > 0 && !line.StartsWith("#") && line.Contains("="))
                {
                    string value = line.Substring(line.IndexOf('=') + 1).Trim();
                    Blocks.Last().Values[line.Substring(0, line.IndexOf('=')).Trim()] = value == "" ? null : value == "\"\"" ? "" : value;
                }
            }
        }

        /// <summary>Sets Key = value in the block (null: "Key =", WMI null), adding the line if missing.</summary>
        public void Set(Block b, string key, string value)
        {
            string text = key + " = " + (value == null ? "" : value == "" ? "\"\"" : value);
            int last = b.Line;
            for (int i = b.Line + 1; i < Lines.Count && !Lines[i].Trim().StartsWith("["); i++)
            {
                string line = Lines[i].Trim();
                if (line.Contains("=") && !line.StartsWith("#"))
                {
                    last = i;
                    if (line.Substring(0, line.IndexOf('=')).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                    {
                        Lines[i] = text.TrimEnd();
                        Save();
                        return;
                    }
                }
            }
            Lines.Insert(last + 1, text.TrimEnd());
            Save();
        }

        /// <summary>Removes the block up to the next one.</summary>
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
    }
}
