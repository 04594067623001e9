/*
 * Enumerates the sessions open on a fixed server when the page loads, calling NetSessionEnum at
 * level 502 and showing each returned SESSION_INFO_502 record in its own message box. The native
 * buffer is handed back in a finally block.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Linq;

namespace ZaldaTor
{
    public partial class activeSessionsPage : UserControl
    {
        public activeSessionsPage()
        {
            InitializeComponent();
        }

        private void activeSessionsPage_Load(object sender, EventArgs e)
        {
            IntPtr bufPtr;
            IntPtr nullPtr = IntPtr.Zero;
            uint entriesRead;
            uint totalRead;

            // Passing -1 as the preferred length asks for all entries in one buffer, so no resume
            // loop is needed.
            NativeMethods.NET_API_STATUS err = NativeMethods.NetSessionEnum("\\host01.example", "", "", 502, out bufPtr, -1, out entriesRead, out totalRead, ref nullPtr);

            try
            {
                if (err != NativeMethods.NET_API_STATUS.NERR_Success)
                {
                    // A failing status surfaces as an exception from Load, and the finally block
                    // still runs before it propagates.
                    throw new InvalidOperationException(err.ToString());
                }

                Console.WriteLine("Read {0} of {1} entries", entriesRead, totalRead);

                // Records lie back to back, so with three entries they start at offsets 0, SIZE_OF
                // and twice SIZE_OF.
                for (Int32 i = 0; i < entriesRead; i++)
                {
                    // Calculate current position in the buffer.
                    IntPtr curPos = new IntPtr(bufPtr.ToInt64() + (NativeMethods.SESSION_INFO_502.SIZE_OF * i));

                    // Marshal the data from the current position to the structure.
                    NativeMethods.SESSION_INFO_502 sesInfo502 = (NativeMethods.SESSION_INFO_502)Marshal.PtrToStructure(curPos, typeof(NativeMethods.SESSION_INFO_502));

                    // Guest shows true when the lowest bit of the user flags is set.
                    MessageBox.Show(String.Format("User: {0}, Computer: {1}, Type: {2}, # Open Files: {3}, Connected Time: {4}s, Idle Time: {5}s, Guest: {6}",
                    sesInfo502.sesi502_username, sesInfo502.sesi502_cname, sesInfo502.sesi502_cltype_name,
                    sesInfo502.sesi502_num_opens, sesInfo502.sesi502_time,
                    sesInfo502.sesi502_idle_time, (sesInfo502.sesi502_user_flags & 1) != 0));
                }
            }
            finally
            {
                // Free the allocated memory.
                NativeMethods.NetApiBufferFree(bufPtr);
            }

        }
    }
}
