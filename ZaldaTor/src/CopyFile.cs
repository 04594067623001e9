using System;
using System.IO;

namespace ZaldaTor
{
    /// <summary>
    /// Puts the agents that ExecuteExe starts (DevExe.exe, JoinUnjoinComputerAgent.exe) into the
    /// computer's folder computerDetails.location, reached through the admin share
    /// \\computerName\location or, for this machine, directly, and brings their logs (Log.txt,
    /// result.log) back into the current folder, where RemoteDeviceManager and JoinOrUnjoin read
    /// them. The agents are taken from the folder of this program.
    /// </summary>
    class CopyFile
    {
        public bool exeCopied = false;
        public bool fileCopied = false;
        private string devExe = "DevExe.exe";
        // ExecuteExe starts the local copy under this spelling.
        private string localDevExe = "Devexe.exe";
        private string joinUnjoinExe = "JoinUnjoinComputerAgent.exe";
        private string devLog = "Log.txt";
        private string joinUnjoinLog = "result.log";
        private string agentFolder = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// The same folder as ExecuteExe's remote command line: \\computerName\location.
        /// </summary>
        private string remoteFolder()
        {
            return "\\\\" + computerDetails.computerName + "\\" + computerDetails.location;
        }

        public bool CopyExe()
        {
            exeCopied = copyAgent(devExe, remoteFolder() + "\\" + devExe);
            return exeCopied;
        }

        public bool CopyExeLocal()
        {
            exeCopied = copyAgent(devExe, computerDetails.location + "\\" + localDevExe);
            return exeCopied;
        }

        public void CopyJoinUnjoinExe()
        {
            exeCopied = copyAgent(joinUnjoinExe, remoteFolder() + "\\" + joinUnjoinExe);
        }

        public void CopyJoinUnjoinExeLocal()
        {
            exeCopied = copyAgent(joinUnjoinExe, computerDetails.location + "\\" + joinUnjoinExe);
        }

        public void Copyfile()
        {
            fileCopied = bringBackLog(remoteFolder() + "\\" + devLog, devLog);
        }

        public void CopyfileLocal()
        {
            fileCopied = bringBackLog(computerDetails.location + "\\" + devLog, devLog);
        }

        public void CopyJoinUnjoinfile()
        {
            fileCopied = bringBackLog(remoteFolder() + "\\" + joinUnjoinLog, joinUnjoinLog);
        }

        public void CopyJoinUnjoinfileLocal()
        {
            fileCopied = bringBackLog(computerDetails.location + "\\" + joinUnjoinLog, joinUnjoinLog);
        }

        /// <summary>
        /// An agent already there (from an earlier run) is replaced. False when the agent or the
        /// target folder cannot be reached.
        /// </summary>
        private bool copyAgent(string agentName, string target)
        {
            try
            {
                File.Copy(Path.Combine(agentFolder, agentName), target, true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Moves the agent's log into the current folder. The local log of an earlier run is
        /// deleted first and the agent's log is taken away once copied, so a log read afterwards
        /// always comes from the agent's last run; without one, false is returned and no log is
        /// there.
        /// </summary>
        private bool bringBackLog(string log, string localLog)
        {
            try
            {
                File.Delete(localLog);
                File.Copy(log, localLog);
                File.Delete(log);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
