using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Management;

namespace ZaldaTor
{
    class ExecuteExe
    {
        public bool result = false;
        private ManagementScope scope;
        private Guid guid;
        private string instPath;
        private string arguements;
        private string exefile;
        private string exec = "DevExe.exe ";
        private string localexe = "Devexe.exe";
        private string joinUnjoinExe = "JoinUnjoinComputerAgent.exe";

        public ExecuteExe(ManagementScope Scope)
        {
         
            scope = Scope;
        }

        public ExecuteExe(ManagementScope Scope, string s, string path)
        {
            scope = Scope;
            guid = new Guid(s);
            instPath = path;
            // The install path is quoted with QuoteArg so it stays a single argument.
            arguements = guid + " " + QuoteArg(instPath);
            exefile = "\\\\" + computerDetails.computerName + "\\" + computerDetails.location + "\\" + exec;
              // exec grows from the bare file name into the full remote command line; the key is
              // appended later in execute_exe.
              exec = "\\\\" + computerDetails.computerName + "\\" + computerDetails.location + "\\" + exec + guid + " " + QuoteArg(instPath); ;
        }

        /// <summary>
        /// Quotes one argument so the standard Windows command-line parser reads it back as a
        /// single value. Backslashes are doubled only before a quote or the closing quote;
        /// elsewhere they stay as they are. Example: a\b" becomes "a\b\"" and a\ becomes "a\\".
        /// </summary>
        private static string QuoteArg(string value)
        {
            // A null value becomes an empty quoted argument, so later arguments keep their
            // positions.
            if (value == null)
            {
                value = "";
            }

            StringBuilder sb = new StringBuilder();
            sb.Append('"');
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    // 2n+1 backslashes: 2n yield n literal backslashes, the last one escapes the
                    // quote.
                    sb.Append('\\', backslashes * 2 + 1);
                    sb.Append('"');
                }
                else
                {
                    sb.Append('\\', backslashes);
                    sb.Append(c);
                }
                backslashes = 0;
            }
            // Trailing backslashes are doubled so they don't escape the closing quote.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Blocks until the process with the given id on the scope's machine has ended.
        /// </summary>
        private void WaitForRemoteExit(uint processId)
        {
            ObjectQuery runningQuery = new ObjectQuery("SELECT ProcessId FROM Win32_Process WHERE ProcessId = " + processId);
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, runningQuery))
            {
                while (searcher.Get().Count > 0)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }

        public bool execute_exe(string key, bool local)
        {

            result = false;

            // QuoteArg appends to the fields, so each call adds another key; calling twice on one
            // instance passes the earlier keys as well.
            exec = exec + " " + QuoteArg(key);
            arguements = arguements + " " + QuoteArg(key);

            if (local)
            {
                Process p = new Process();

                p.StartInfo.FileName = computerDetails.location + "\\" + localexe; 
                p.StartInfo.Arguments = arguements;
                p.StartInfo.UseShellExecute = false; //no shell for the process
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                p.WaitForExit();

                // Local runs always report true; the helper's exit code is not read.
                return true;
            }

            else
            {
                ManagementBaseObject execResult = null;
                // When the scope is not connected nothing runs and result stays false in
                // execute_exe. In execute_JoinUnjoin_exe it keeps whatever value the field last
                // held.
                if (scope.IsConnected)
                {
                    try
                    {
                        ManagementClass processClass = new ManagementClass(@"Win32_Process");
                        processClass.Scope = scope;
                        ManagementBaseObject parameters = processClass.GetMethodParameters("Create");
                        parameters["CommandLine"] = exec;
                        execResult = processClass.InvokeMethod("Create", parameters, null);
                        if (execResult != null && Convert.ToUInt32(execResult["ReturnValue"]) == 0)
                        {
                            result = true;
                        }

                        // The remote process is watched through the same WMI scope that created
                        // it. If waiting fails after Create succeeded, the catch still reports
                        // success.
                        if (result)
                        {
                            WaitForRemoteExit(Convert.ToUInt32(execResult["ProcessId"]));
                        }

                    }

                    catch (Exception)
                    {

                        // A successful Create result counts as success even when waiting for the
                        // process failed.
                        if (execResult != null && Convert.ToUInt32(execResult["ReturnValue"]) == 0)
                        {
                            result = true;

                        }
                        else
                        {
                            result = false;

                        }

                    }

                }

              
            }
            return result;
        }


        public bool execute_JoinUnjoin_exe(string targetName, string userName, string passWord, string dns, string action, bool local)
        {
            // Argument order is fixed: admin domain, user and password, then the target's name,
            // user and password, the computer name, dns and action. The helper reads them by
            // position.
            string agentArguments = QuoteArg(computerDetails.domainName) + " " + QuoteArg(computerDetails.userName) + " " + QuoteArg(computerDetails.passWord) + " " + QuoteArg(targetName) + " " + QuoteArg(userName) + " " + QuoteArg(passWord) + " " + QuoteArg(computerDetails.computerName) + " " + QuoteArg(dns) + " " + QuoteArg(action);

            if (local)
            {
                Process p = new Process();

                p.StartInfo.FileName = computerDetails.location + "\\" + joinUnjoinExe;
              
                p.StartInfo.Arguments = agentArguments;
                p.StartInfo.UseShellExecute = false; //no shell for the process
                p.StartInfo.CreateNoWindow = false;
                p.Start();
                p.WaitForExit();

                return true;
            }

            else
            {
                ManagementBaseObject execResult = null;
                if (scope.IsConnected)
                {
                    try
                    {
                        ManagementClass processClass = new ManagementClass(@"Win32_Process");
                        processClass.Scope = scope;
                        ManagementBaseObject parameters = processClass.GetMethodParameters("Create");
                        
                        // The remote command runs the helper from the UNC share on computerName
                        // under location.
                        parameters["CommandLine"] = "\\\\" + computerDetails.computerName + "\\" + computerDetails.location + "\\" + joinUnjoinExe + " " + agentArguments;
                        execResult = processClass.InvokeMethod("Create", parameters, null);
                        result = execResult != null && Convert.ToUInt32(execResult["ReturnValue"]) == 0;

                        if (result)
                        {
                            WaitForRemoteExit(Convert.ToUInt32(execResult["ProcessId"]));
                        }

                    }

                    catch (Exception)
                    {

                        if (execResult != null && Convert.ToUInt32(execResult["ReturnValue"]) == 0)
                        {
                            result = true;

                        }
                        else
                        {
                            result = false;

                        }

                    }

                }


            }
            return result;
        }
    }
}
