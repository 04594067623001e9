using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace ZaldaTor
{
    /// <summary>
    /// Wraps NetShareEnum at level 1 so a machine's shares can be read as SHARE_INFO_1 values.
    /// </summary>
    public class GetNetShares
    {
        #region P/Invoke declarations

        [DllImport("Netapi32.dll", SetLastError = true)]
        static extern int NetApiBufferFree(IntPtr Buffer);
        /// <summary>
        /// Unicode is required so the string fields of SHARE_INFO_1 marshal as UTF-16 pointers,
        /// matching the wide-character form of the API.
        /// </summary>
        [DllImport("Netapi32.dll", CharSet = CharSet.Unicode)]
        private static extern int NetShareEnum(
                StringBuilder ServerName,
                int level,
                ref IntPtr bufPtr, uint prefmaxlen,
                ref int entriesread,
                ref int totalentries,
                ref int resume_handle);

        #endregion

        #region Enumerations, structures and constants
        /// <summary>
        /// Possible Share types, can be combined
        /// </summary>
        private enum SHARE_TYPE : uint
        {
            /// <summary>
            /// Disk drive
            /// </summary>
            STYPE_DISKTREE = 0,

            /// <summary>
            /// Print queue
            /// </summary>
            STYPE_PRINTQ = 1,

            /// <summary>
            /// Device
            /// </summary>
            STYPE_DEVICE = 2,

            /// <summary>
            /// Interprocess communication (IPC)
            /// </summary>
            STYPE_IPC = 3,

            /// <summary>
            /// Special share (ADMIN$, IPC$,...), combine with all the above..
            /// </summary>
            STYPE_SPECIAL = 0x80000000
        }

        /// <summary>
        /// NetError
        /// Most used error codes are: NERR_Success, ERROR_ACCESS_DENIED and 
        /// ERROR_NOT_ENOUGH_MEMORY, remaining error codes see
        /// http://msdn.microsoft.com/en-us/library/ms681381(VS.85).aspx
        /// </summary>
        private enum NetError : uint
        {
            /// <summary>
            /// operation success
            /// </summary>
            NERR_Success = 0,
            /// <summary>
            /// Base of the network error codes
            /// </summary>
            NERR_BASE = 2100,
            /// <summary>
            /// The device or directory does not exist.
            /// </summary>
            NERR_UnknownDevDir = (NERR_BASE + 16),
            /// <summary>
            /// The share name is already in use.
            /// </summary>
            NERR_DuplicateShare = (NERR_BASE + 18),
            /// <summary>
            /// The return buffer is too small.
            /// </summary>
            NERR_BufTooSmall = (NERR_BASE + 23)
        }

        /// <summary>
        /// SHARE_INFO_1 Structure (Windows2000/XP+?)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SHARE_INFO_1
        {
            /// <summary>
            /// Sharename
            /// </summary>
            public string shi1_netname;
            /// <summary>
            /// Types of Share, usually SHARE_TYPE.STYPE_DISKTREE
            /// </summary>
            public uint shi1_type;
            /// <summary>
            /// Remark
            /// </summary>
            public string shi1_remark;

            /// <summary>
            /// Lets the error path build a placeholder entry whose name carries the failure code.
            /// </summary>
            public SHARE_INFO_1(string sharename, uint sharetype, string remark)
            {
                this.shi1_netname = sharename;
                this.shi1_type = sharetype;
                this.shi1_remark = remark;
            }
            /// <summary>
            /// Provide the string representation of this struct (overrides ToString())
            /// </summary>
            /// <returns>The shares name</returns>
            public override string ToString()
            {
                return this.shi1_netname;
            }
        }

        /// <summary>
        /// Asks the API to allocate one buffer large enough for every entry, so a single call
        /// normally returns all shares and resume_handle is not looped on.
        /// </summary>
        private const uint MAX_PREFERRED_LENGTH = 0xFFFFFFFF;
        private const int NERR_Success = 0;

        #endregion //Enumerations,structures and constants

        /// <summary>
        /// Enumerates all the Shares for a given machine using NetShareEnum API
        /// </summary>
        /// <param name="Server">The server.</param>
        /// <returns>Array with the share information</returns>
        public SHARE_INFO_1[] EnumNetShares(string Server)
        {
            List<SHARE_INFO_1> ShareInfos = new List<SHARE_INFO_1>();
            int entriesread = 0;
            int totalentries = 0;
            int resume_handle = 0;
            // Stride between entries in the native buffer; it must match the unmanaged
            // SHARE_INFO_1 size or later entries are read from the wrong offset.
            int nStructSize = Marshal.SizeOf(typeof(SHARE_INFO_1));
            IntPtr bufPtr = IntPtr.Zero;
            StringBuilder server = new StringBuilder(Server);
            // Level 1 selects the SHARE_INFO_1 layout, so the struct above must keep the same
            // field order and types.
            int ret = NetShareEnum(server, 1, ref bufPtr, MAX_PREFERRED_LENGTH, ref entriesread, ref totalentries, ref resume_handle);
            if (ret == NERR_Success)
            {
                IntPtr currentPtr = bufPtr;
                for (int i = 0; i < entriesread; i++)
                {
                    SHARE_INFO_1 shi1 = (SHARE_INFO_1)Marshal.PtrToStructure(currentPtr, typeof(SHARE_INFO_1));
                    ShareInfos.Add(shi1);
                    // ToInt64 keeps the whole address, so the walk holds in a 64-bit process too.
                    currentPtr = new IntPtr(currentPtr.ToInt64() + nStructSize);
                }
                // The buffer was allocated by the API, so it is released with NetApiBufferFree
                // after every entry has been copied into managed strings.
                NetApiBufferFree(bufPtr);
                return ShareInfos.ToArray();
            }
            else
            {
                // On failure an array is still returned, holding one entry named "ERROR=<code>"
                // with type 10, so callers always get at least one element.
                ShareInfos.Add(new SHARE_INFO_1("ERROR=" + ret.ToString(), 10, string.Empty));
                return ShareInfos.ToArray();
            }

        }

        public void Info(string server)
        {
            // The result is discarded; callers only trigger the enumeration.
            EnumNetShares(server);
        }
    }
}
