using System.IO;
using Microsoft.Win32.TaskScheduler;


namespace FreeAdminTools_Scheduler
{
    class Program
    {
        /// <summary>
        /// Registering again uses the same task name, so it targets the existing "FreeAdminTools
        /// Task".
        /// </summary>
        static void Main(string[] args)
        {

            // The executable is resolved from the program's own folder, so launch location does
            // not matter.
            string Task_Path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            // Register a daily task that runs the companion program in the interactive session.
            TaskService.Instance.AddTask("FreeAdminTools Task", QuickTriggerType.Daily, Task_Path + @"\FreeAdminTools_ME_Task.exe", null, null, null, TaskLogonType.InteractiveToken);

        }
    }
}
