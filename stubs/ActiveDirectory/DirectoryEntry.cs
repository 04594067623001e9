// Stand-in for the WinNT provider of System.DirectoryServices.DirectoryEntry (ADSI on Windows; Mono's
// DirectoryEntry knows only LDAP). Compiled into ZaldaTor, where it is preferred to Mono's (warning
// CS0436). "WinNT://NAME" is the workgroup NAME: its Children are the stand-in computers of the network
// folder in use (read through the WMI stand-in's Network.cs) whose Win32_ComputerSystem says
// PartOfDomain = False and Workgroup = NAME. Every other path is handed on to Mono's DirectoryEntry
// (the reference alias "mono"), which DirectorySearcher takes through the implicit conversion.
extern alias mono;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;

namespace System.DirectoryServices
{
    public class DirectoryEntry : IDisposable
    {
        private const string WinNT = "WinNT://";
        private readonly mono::System.DirectoryServices.DirectoryEntry entry;
        private readonly string name;

        public DirectoryEntry(string path)
        {
            if (path.StartsWith(WinNT, StringComparison.OrdinalIgnoreCase))
            {
                name = path.Substring(WinNT.Length);
            }
            else
            {
                entry = new mono::System.DirectoryServices.DirectoryEntry(path);
            }
        }

        public DirectoryEntry(string path, string username, string password)
        {
            entry = new mono::System.DirectoryServices.DirectoryEntry(path, username, password);
        }

        private DirectoryEntry(mono::System.DirectoryServices.DirectoryEntry entry, string name)
        {
            this.entry = entry;
            this.name = name;
        }

        public string Name
        {
            get { return entry == null ? name : entry.Name; }
        }

        public PropertyCollection Properties
        {
            get { return entry.Properties; }
        }

        public IEnumerable<DirectoryEntry> Children
        {
            get
            {
                if (entry != null)
                {
                    return entry.Children.Cast<mono::System.DirectoryServices.DirectoryEntry>().Select(child => new DirectoryEntry(child, null)).ToList();
                }
                return Directory.GetFiles(Computer.NetworkFolder(), "*.txt")
                    .Select(file => Computer.Find(Path.GetFileNameWithoutExtension(file)))
                    .Where(computer => computer != null && computer.Instances("Win32_ComputerSystem").Any(system =>
                        "False".Equals(system["PartOfDomain"], StringComparison.OrdinalIgnoreCase) && name.Equals(system["Workgroup"], StringComparison.OrdinalIgnoreCase)))
                    .Select(computer => new DirectoryEntry(null, computer.Name)).ToList();
            }
        }

        public void Dispose()
        {
            if (entry != null)
            {
                entry.Dispose();
            }
        }

        public static implicit operator mono::System.DirectoryServices.DirectoryEntry(DirectoryEntry directoryEntry)
        {
            return directoryEntry.entry;
        }
    }
}
