// Stand-in for the Windows Task Scheduler (the Microsoft.Win32.TaskScheduler library), which these
// machines lack. It keeps the registered tasks (name, trigger, program, arguments, logon type) in an
// XML store: the file named by the environment variable TASKSCHEDULER_STORE if set, else
// <LocalApplicationData>/TaskScheduler/tasks.xml. Registering a name again replaces that task.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    public enum QuickTriggerType { Boot, Idle, Logon, TaskRegistration, Hourly, Daily, Weekly, Monthly }

    public enum TaskLogonType { None, Password, S4U, InteractiveToken, Group, ServiceAccount, InteractiveTokenOrPassword }

    public class Task
    {
        public string Name { get; internal set; }
    }

    public class TaskService
    {
        public static TaskService Instance { get; } = new TaskService();

        static string StorePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("TASKSCHEDULER_STORE");
                return string.IsNullOrEmpty(path)
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler", "tasks.xml")
                    : path;
            }
        }

        public Task AddTask(string path, QuickTriggerType trigger, string exePath, string arguments = null, string userId = null, string password = null, TaskLogonType logonType = TaskLogonType.InteractiveToken, string description = null)
        {
            string store = StorePath;
            XDocument doc = File.Exists(store) ? XDocument.Load(store) : new XDocument(new XElement("Tasks"));
            doc.Root.Elements("Task").Where(t => (string)t.Attribute("Name") == path).Remove();

            XElement task = new XElement("Task",
                new XAttribute("Name", path),
                new XAttribute("Trigger", trigger),
                new XAttribute("Program", exePath),
                new XAttribute("LogonType", logonType));
            task.SetAttributeValue("Arguments", arguments);
            doc.Root.Add(task);

            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(store)));
            doc.Save(store);
            return new Task { Name = path };
        }
    }
}
