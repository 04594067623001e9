using System;
using System.Windows.Forms;

namespace ZaldaTor
{
    static class Program
    {
        /// <summary>
        /// The main window is ZaldaTor; its Load builds the store and the pages.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ZaldaTor());
        }
    }
}
