using System;
using System.Runtime.InteropServices;

namespace ZaldaTor
{
    /// <summary>
    /// netapi32 session enumeration at level 502, as activeSessionsPage reads it.
    /// </summary>
    static class NativeMethods
    {
        public enum NET_API_STATUS : uint
        {
            NERR_Success = 0
        }

        [DllImport("Netapi32.dll", CharSet = CharSet.Unicode)]
        public static extern NET_API_STATUS NetSessionEnum(
            string ServerName,
            string UncClientName,
            string UserName,
            int Level,
            out IntPtr bufptr,
            int prefmaxlen,
            out uint entriesread,
            out uint totalentries,
            ref IntPtr resume_handle);

        [DllImport("Netapi32.dll")]
        public static extern int NetApiBufferFree(IntPtr Buffer);

        /// <summary>
        /// Field order and types follow the level 502 layout; SIZE_OF is the stride between
        /// records in the returned buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SESSION_INFO_502
        {
            public static readonly int SIZE_OF = Marshal.SizeOf(typeof(SESSION_INFO_502));

            public string sesi502_cname;
            public string sesi502_username;
            public uint sesi502_num_opens;
            public uint sesi502_time;
            public uint sesi502_idle_time;
            public uint sesi502_user_flags;
            public string sesi502_cltype_name;
            public string sesi502_transport;
        }
    }
}
