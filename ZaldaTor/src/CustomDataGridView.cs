using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// DataGridView whose window handle exists from construction, made on the UI thread. The grid
    /// views are filled from worker threads that marshal only when InvokeRequired is true, and
    /// InvokeRequired is false for a control without a handle, even before it has a parent.
    /// </summary>
    public class CustomDataGridView : DataGridView
    {
        public CustomDataGridView()
        {
            // A grid built on a pool thread still gets its handle made on the main window's
            // thread, which runs the message loop.
            Form mainWindow = PersistentUIObjects.freeAdminTools;
            if (mainWindow != null && mainWindow.InvokeRequired)
            {
                mainWindow.Invoke(new MethodInvoker(this.CreateHandle));
            }
            else
            {
                this.CreateHandle();
            }
        }
    }
}
