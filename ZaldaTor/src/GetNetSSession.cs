// http://msdn.microsoft.com/en-us/library/aa370903(VS.85).aspx

using System;
using System.Runtime.InteropServices;

namespace ZaldaTor
{

    public class GetNetSSession
    {
        /// <summary>
        /// Field order and types follow the native SESSION_INFO_502 layout, because PtrToStructure
        /// reads each buffer entry in declaration order. A struct with no StructLayout attribute is
        /// sequential by default, and each LPWStr field is copied from a native string pointer.
        /// </summary>
        public struct SESSION_INFO_502
        {
            [MarshalAs(UnmanagedType.LPWStr)] public string sesi502_cname;
            [MarshalAs(UnmanagedType.LPWStr)] public string sesi502_username;
            public uint sesi502_num_opens;
            public uint sesi502_time;
            public uint sesi502_idle_time;
            public uint sesi502_user_flags;
            [MarshalAs(UnmanagedType.LPWStr)] public string sesi502_cltype_name;
            [MarshalAs(UnmanagedType.LPWStr)] public string sesi502_transport;
        }
        /// <summary>
        /// Level 502 makes the API fill a buffer with SESSION_INFO_502 entries. The buffer is
        /// allocated by the API and must be released with NetApiBufferFree.
        /// </summary>
        [DllImport("Netapi32.dll", CharSet = CharSet.Unicode)]
        private static extern int NetSessionEnum(
            [In, MarshalAs(UnmanagedType.LPWStr)] string ServerName,
             [In, MarshalAs(UnmanagedType.LPWStr)] string UncClientName,
             [In, MarshalAs(UnmanagedType.LPWStr)] string UserName,
             Int32 Level, out IntPtr bufptr,
             Int32 prefmaxlen,
             ref Int32 entriesread,
             ref Int32 totalentries,
             ref Int32 resume_handle);

        [DllImport("Netapi32.dll")]
        private static extern int NetApiBufferFree(IntPtr Buffer);

        /// <summary>
        /// Return codes of NetSessionEnum. EnumSessions checks only NERR_Success and
        /// ERROR_MORE_DATA. NERR_BufTooSmall works out to 2100 + 23 = 2123.
        /// </summary>
        public enum NERR : int
        {
            NERR_Success = 0,
            ERROR_MORE_DATA = 234,
            ERROR_NO_BROWSER_SERVERS_FOUND = 6118,
            ERROR_INVALID_LEVEL = 124,
            ERROR_ACCESS_DENIED = 5,
            ERROR_INVALID_PARAMETER = 87,
            ERROR_NOT_ENOUGH_MEMORY = 8,
            ERROR_NETWORK_BUSY = 54,
            ERROR_BAD_NETPATH = 53,
            ERROR_NO_NETWORK = 1222,
            ERROR_INVALID_HANDLE_STATE = 1609,
            ERROR_EXTENDED_ERROR = 1208,

            NERR_BASE = 2100,
            NERR_UnknownDevDir = (NERR_BASE + 16),
            NERR_DuplicateShare = (NERR_BASE + 18),
            NERR_BufTooSmall = (NERR_BASE + 23)
        }

        /// <summary>
        /// Rows are added to dt under "Remote Host", "User Name", "File Count" and "Time", so the
        /// caller must create those columns first. The call loops while the API reports more data.
        /// Rows from every batch go into dt, but the returned array holds only the last batch.
        /// </summary>
        public static SESSION_INFO_502[] EnumSessions(string server, string client, string user, System.Data.DataTable dt)
        {
            IntPtr bufPtr;
            int res = 0;
            int entriesRead = 0;
            int totalEntries = 0;
            int resumeHandle = 0;
            bufPtr = (IntPtr)Marshal.SizeOf(typeof(SESSION_INFO_502));
            SESSION_INFO_502[] retVal = new SESSION_INFO_502[] { };
            do
            {
                if (computerDetails.type.Equals("domain"))
                {
                    // A prefmaxlen of -1 asks the API to allocate enough for all entries. The
                    // client argument is sent as the server name, and resumeHandle is passed by
                    // ref so a later call continues where this one stopped.
                    res = NetSessionEnum(client, null, user, 502, out bufPtr, -1, ref entriesRead, ref totalEntries, ref resumeHandle);
                }
                else
                {
                    res = NetSessionEnum(client, null, user, 502, out bufPtr, -1, ref entriesRead, ref totalEntries, ref resumeHandle);
                }

                // Each call replaces retVal with an array sized to this call's entriesRead.
                retVal = new SESSION_INFO_502[entriesRead];
                // ERROR_MORE_DATA still returns a filled buffer, so entries are read in that case
                // too.
                if (res == (int)NERR.ERROR_MORE_DATA || res == (int)NERR.NERR_Success)
                {
                    // ToInt64 keeps the whole pointer, so the walk holds in a 64-bit process too.
                    long p = ((IntPtr)bufPtr).ToInt64();

                    for (int i = 0; i < entriesRead; i++)
                    {
                        SESSION_INFO_502 svrInfo = (SESSION_INFO_502)Marshal.PtrToStructure(new IntPtr(p), typeof(SESSION_INFO_502));

                        System.Data.DataRow row = dt.NewRow();
                        // Null names become empty strings, so the row never holds a null name.
                        row["Remote Host"] = svrInfo.sesi502_cname == null ? "" : svrInfo.sesi502_cname;
                        row["User Name"] = svrInfo.sesi502_username == null ? "" : svrInfo.sesi502_username;
                        row["File Count"] = "--";
                        retVal[i] = svrInfo;
                        // Moving p by the marshaled struct size reaches the next entry of the
                        // native array.
                        p += Marshal.SizeOf(new SESSION_INFO_502());

                        //sesi502_time: "Contains the number of seconds that have elapsed since the 
                        //               session was established."
                        int min = 0;
                        int sec = 0;
                        int hr = 0;
                        // Splits elapsed seconds into hours, minutes and seconds. For 3725
                        // seconds, min is 62 and sec is 5, then hr is 1 and min is 2, which gives
                        // "01hh:02m:05s". For 42 seconds, only sec is set, which gives "00m:42s".
                        if (svrInfo.sesi502_time >= 60)
                        {
                            min = (int)(svrInfo.sesi502_time / 60);
                            sec = (int)(svrInfo.sesi502_time % 60);
                            if (min >= 60)
                            {
                                hr = min / 60;
                                min = min % 60;
                            }
                        }
                        else
                        {
                            sec = (int)svrInfo.sesi502_time;
                        }
                        // Values under 10 get a leading zero. Hours above 99 print in full.
                        string hrs = hr > 9 ? hr.ToString() : "0" + hr.ToString();
                        string mins = min > 9 ? min.ToString() : "0" + min.ToString();
                        string secs = sec > 9 ? sec.ToString() : "0" + sec.ToString();
                        string times = "";
                        if (hr > 0)
                        {
                            times = hrs + "hh:" + mins + "m:" + secs + "s";
                        }
                        else
                        {
                            times = mins + "m:" + secs + "s";
                        }
                        
                        row["Time"] = times;
                        dt.Rows.Add(row);
                    }
                }
                // The buffer is freed after every call, including calls that return an error code.
                NetApiBufferFree(bufPtr);
            }
            while (res == (int)NERR.ERROR_MORE_DATA);

            return retVal;
        }

        /// <summary>
        /// The table is filled in place and returned. The session array from EnumSessions is not
        /// kept.
        /// </summary>
        public System.Data.DataTable Info(string server, string client, string user, System.Data.DataTable dt)
        {
            EnumSessions(server, client, user, dt);
            return dt;
        }
    }
}
