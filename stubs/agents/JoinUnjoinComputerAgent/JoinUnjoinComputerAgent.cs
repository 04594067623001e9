// Stand-in for JoinUnjoinComputerAgent.exe, the agent that runs on a managed computer to move it to
// another domain or to a workgroup (ZaldaTor's Join/Unjoin copies it into the computer's admin share
// and starts it there through WMI's Win32_Process.Create). Arguments as ExecuteExe passes them: the
// domain, user and password of the account ZaldaTor manages the computer with, the target's name,
// user and password, the computer's name, the preferred DNS server and the action: 1 from a domain
// to a domain, 2 from a domain to a workgroup, 3 from a workgroup to a domain.
// The computer is the stand-in computer's description file (stubs/Wmi/Network.cs). A domain is known by
// its members there (a computer whose Win32_ComputerSystem is PartOfDomain and whose [Computer]
// Domain or DnsDomain is the name), its accounts are the DOMAIN\user [Account] entries of its
// members. Leaving a domain takes an account of that domain, joining one an account of the target.
// A move sets Win32_ComputerSystem Domain / PartOfDomain / Workgroup / DomainRole and the DNS server
// of the computer's network adapter (Win32_NetworkAdapterConfiguration DNSServerSearchOrder), and
// the logons the computer takes: joining a domain sets the [Computer] Domain and DnsDomain; in a
// workgroup WORKGROUP\user logs on as its own account NAME\user (Windows takes a logon of an unknown
// domain as a local one), added as an [Account]. No logon is dropped, as the connections made before
// the move go on working on Windows. The restart is ZaldaTor's own (shutdown.exe -r through WMI).
// The outcome goes to result.log beside this program: 1 moved, 0 the account or the target domain
// was refused (nothing changed), 9 anything else.
using System;
using System.IO;
using System.Linq;
using System.Management;

namespace ZaldaTor.Agents
{
    static class JoinUnjoinComputerAgent
    {
        static void Main(string[] args)
        {
            string result;
            try
            {
                result = Run(args[0], args[1], args[2], args[3], args[4], args[5], args[7], args[8]);
            }
            catch (Exception)
            {
                result = "9";
            }
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "result.log"), result);
        }

        static string Run(string domain, string user, string password, string target, string targetUser, string targetPassword, string dns, string action)
        {
            Computer computer = Agent.This();
            bool member = "True".Equals(computer.Instances("Win32_ComputerSystem").First()["PartOfDomain"], StringComparison.OrdinalIgnoreCase);
            if ((action == "1" || action == "2") && !(member && IsAccount(computer, domain, user, password)))
                return "0";
            if (action == "1" || action == "3")
            {
                Computer domainMember = Agent.Others(computer).FirstOrDefault(m => IsMember(m, target) && IsAccount(m, target, targetUser, targetPassword));
                if (domainMember == null)
                    return "0";
                computer.Set(computer.Instances("Computer").First(), "Domain", domainMember.Header("Domain"));
                computer.Set(computer.Instances("Computer").First(), "DnsDomain", domainMember.Header("DnsDomain"));
                Move(computer, domainMember.Header("DnsDomain"), null);
            }
            else if (action == "2")
            {
                string local = computer.Header("Name") + "\\";
                foreach (Block account in computer.Instances("Account").Where(a => a["User"].StartsWith(local, StringComparison.OrdinalIgnoreCase)).ToList())
                {
                    string logon = target + "\\" + account["User"].Substring(local.Length);
                    if (computer.Instances("Account").Any(a => logon.Equals(a["User"], StringComparison.OrdinalIgnoreCase)))
                        continue;
                    computer.Set(computer.Add("Account"), "User", logon);
                    computer.Set(computer.Instances("Account").Last(), "Password", account["Password"]);
                }
                Move(computer, target, target);
            }
            else
                return "9";
            if (!computer.Instances("Win32_NetworkAdapterConfiguration").Any(IPEnabled))
                computer.Set(computer.Add("Win32_NetworkAdapterConfiguration"), "IPEnabled", "True");
            computer.Set(computer.Instances("Win32_NetworkAdapterConfiguration").First(IPEnabled), "DNSServerSearchOrder", dns);
            return "1";
        }

        static bool IPEnabled(Block adapter)
        {
            return "True".Equals(adapter["IPEnabled"], StringComparison.OrdinalIgnoreCase);
        }

        static bool IsMember(Computer c, string domain)
        {
            return "True".Equals(c.Instances("Win32_ComputerSystem").Select(s => s["PartOfDomain"]).FirstOrDefault(), StringComparison.OrdinalIgnoreCase)
                && (domain.Equals(c.Header("Domain"), StringComparison.OrdinalIgnoreCase) || domain.Equals(c.Header("DnsDomain"), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Whether the member c of a domain takes user ("name" of the given domain, or "DOMAIN\name"
        /// with the domain's NetBIOS or DNS name) with that password as an account of its domain.
        /// </summary>
        static bool IsAccount(Computer c, string domain, string user, string password)
        {
            string[] parts = (user.Contains("\\") ? user : domain + "\\" + user).Split(new[] { '\\' }, 2);
            if (!IsMember(c, parts[0]))
                return false;
            string account = c.Header("Domain") + "\\" + parts[1];
            return c.Instances("Account").Any(a => account.Equals(a["User"], StringComparison.OrdinalIgnoreCase) && password == a["Password"]);
        }

        /// <summary>Into the domain (workgroup null) or the workgroup of that name.</summary>
        static void Move(Computer computer, string domain, string workgroup)
        {
            bool partOfDomain = workgroup == null;
            Block system = computer.Instances("Win32_ComputerSystem").First();
            // DomainRole: 0 standalone workstation, 1 member workstation, 2 standalone server, 3 member server.
            int role = int.Parse(system["DomainRole"] ?? "0");
            computer.Set(system, "DomainRole", (role / 2 * 2 + (partOfDomain ? 1 : 0)).ToString());
            computer.Set(computer.Instances("Win32_ComputerSystem").First(), "Domain", domain);
            computer.Set(computer.Instances("Win32_ComputerSystem").First(), "PartOfDomain", partOfDomain ? "True" : "False");
            computer.Set(computer.Instances("Win32_ComputerSystem").First(), "Workgroup", workgroup);
        }
    }
}
