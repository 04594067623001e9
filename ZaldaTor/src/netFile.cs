/*
 * Lists files open on a server through NetFileEnum at level 3. Each FILE_INFO_3 entry is copied
 * into a managed list, and a row is added to a DataTable that the caller has already given "Path
 * Name", "User Name" and "User Permission" columns. getFileInfo runs BuildNetFileEnumList and
 * hands back that same table.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZaldaTor
{

    public class netFile
    {

        [DllImport("Netapi32.dll", SetLastError = true)]
        static extern int NetApiBufferFree(IntPtr Buffer);

        /// <summary>
        /// Field order follows the native FILE_INFO_3 layout read by PtrToStructure. The two
        /// strings are marshaled as LPWStr whatever the struct CharSet is.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct FILE_INFO_3
        {
            public int fi3_id;
            public int fi3_permission;
            public int fi3_num_locks;
            [MarshalAs(UnmanagedType.LPWStr)] public string fi3_pathname;
            [MarshalAs(UnmanagedType.LPWStr)] public string fi3_username;
        }

        [DllImport("netapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern int NetFileEnum(
            string servername,
            string basepath,
            string username,
            int level,
            ref IntPtr bufptr,
            int prefmaxlen,
            out int entriesread,
            out int totalentries,
            IntPtr resume_handle);

        /// <summary>
        /// Makes one NetFileEnum call. userName limits the results to that user's files, and a -1
        /// preferred length asks the API for all entries.
        /// </summary>
        public static List<FILE_INFO_3> BuildNetFileEnumList(string server, string userName, DataTable dt)
        {
            List<FILE_INFO_3> fileNames = new List<FILE_INFO_3>();
            int entriesRead, totalEntries;
            IntPtr data = IntPtr.Zero;
            FILE_INFO_3 info;

            info = new FILE_INFO_3();

            // The resume handle is a null pointer, so no continuation call is made. Any nonzero
            // result, including 234 for more data, leaves the list empty and adds no rows.
            int res = NetFileEnum(server, null, userName, 3, ref data, -1, out entriesRead, out totalEntries, IntPtr.Zero);
            if (res == 0)
            {

                for (int count = 0; count < entriesRead; count++)
                {
                    // Each entry is at data + count × struct size, at full pointer width.
                    IntPtr pt = new IntPtr(data.ToInt64() + (count * Marshal.SizeOf(info)));
                    info = (FILE_INFO_3)Marshal.PtrToStructure(pt, typeof(FILE_INFO_3));
                    fileNames.Add(info);


                    System.Data.DataRow row = dt.NewRow();
                    row["Path Name"] = info.fi3_pathname;
                    row["User Name"] = info.fi3_username;
                    row["User Permission"] = info.fi3_permission;
                    dt.Rows.Add(row);
                }
                // The API-allocated buffer is freed only on the success path, after every entry
                // has been copied out.
                NetApiBufferFree(data);
            }
            return fileNames;
        }


        public DataTable getFileInfo(string server,string user, DataTable dt){
            BuildNetFileEnumList(server, user, dt);
            return dt;
        }
      
    }
}
