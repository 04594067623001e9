using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace ZaldaTor.Tests
{
    public class SchedulerTests
    {
        /// <summary>
        /// Runs the built scheduler under mono as its own process and returns its exit code. The
        /// store path in the environment keeps its task in the test's temp file.
        /// </summary>
        static int RunScheduler(string workDir, string store)
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Repo.Root, "out", "FreeAdminTools_Scheduler.exe") + "\"")
            {
                WorkingDirectory = workDir,
                UseShellExecute = false
            };
            start.EnvironmentVariables["TASKSCHEDULER_STORE"] = store;
            using (Process p = Process.Start(start))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        [Fact]
        public void RegistersTheHelperAsADailyTask()
        {
            string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(temp);
            try
            {
                // The store folder does not exist yet; the run is expected to create it and still
                // exit with 0.
                string store = Path.Combine(temp, "store", "tasks.xml");
                Assert.Equal(0, RunScheduler(temp, store));

                XElement task = XDocument.Load(store).Root.Elements("Task").Single();
                Assert.Equal("FreeAdminTools Task", (string)task.Attribute("Name"));
                Assert.Equal("Daily", (string)task.Attribute("Trigger"));
                // The scheduler joins the program path with a backslash, so only the folder goes
                // through Path.Combine.
                Assert.Equal(Path.Combine(Repo.Root, "out") + @"\FreeAdminTools_ME_Task.exe", (string)task.Attribute("Program"));
                Assert.Equal("InteractiveToken", (string)task.Attribute("LogonType"));
            }
            finally
            {
                Directory.Delete(temp, true);
            }
        }
    }
}
