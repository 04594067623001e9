/*
 * Loads the Windows icon for a device setup class, named by a GUID string, through
 * SetupDiLoadClassIcon.
 */
using System;
using System.Runtime.InteropServices;

namespace ZaldaTor
{
    class SetupAPI
    {
        Guid guid;
        int x;
        IntPtr hicon;
        public bool result;
        [DllImport("setupapi.dll", CharSet = CharSet.Auto)]
        static extern int SetupDiLoadClassIcon(ref Guid classGuid, out IntPtr hIcon, out int index);
        public SetupAPI(string s)
        {
            // Throws if the string is not a valid GUID.
            guid = new Guid(s);
        }

        public bool get_icon(out IntPtr icon)
        {
            // A nonzero return means success, and the result field keeps it.
            result = Convert.ToBoolean(SetupDiLoadClassIcon(ref guid, out hicon, out x));
            icon = hicon;
            return result;
        }
    }
}
