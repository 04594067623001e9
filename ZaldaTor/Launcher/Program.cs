using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace ZaldaTor.Launcher
{
    /// <summary>
    /// Starts the program named by the first argument, which lies beside Launcher.exe, without a
    /// window, and ends without waiting for it.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            string folder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            Process proc = new Process();
            proc.StartInfo.FileName = Path.Combine(folder, args[0]);
            proc.StartInfo.WorkingDirectory = folder;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = true;
            proc.Start();
        }
    }
}
