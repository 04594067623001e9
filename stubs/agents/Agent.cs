// Part of the stand-ins for the agents that run on a managed computer (DevExe, JoinUnjoinComputerAgent):
// the stand-in computer they run on is a description file of the WMI stand-in (stubs/Wmi/Network.cs,
// compiled in), edited so that the next WMI query sees the change. It is $ZALDATOR_COMPUTER (set by the
// WMI stand-in's Win32_Process.Create; "localhost" when unset) of the network folder $ZALDATOR_NETWORK.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;

namespace ZaldaTor.Agents
{
    static class Agent
    {
        /// <summary>The computer this agent runs on.</summary>
        public static Computer This()
        {
            return Computer.Find(Environment.GetEnvironmentVariable("ZALDATOR_COMPUTER") ?? "localhost");
        }

        /// <summary>The other computers of the network folder.</summary>
        public static IEnumerable<Computer> Others(Computer computer)
        {
            return Directory.GetFiles(Computer.NetworkFolder(), "*.txt").Where(f => f != computer.File)
                .Select(f => Computer.Find(Path.GetFileNameWithoutExtension(f))).Where(c => c != null);
        }
    }
}
