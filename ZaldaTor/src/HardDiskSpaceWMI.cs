/*
 * Lists the logical disks of a computer reached through the WMI scope held in
 * computerDetails.connectScope and returns them as a DataTable. Each Win32_LogicalDisk instance
 * becomes one row, with Size and FreeSpace turned from bytes into gibibytes rounded to two
 * decimals. A null scope or any exception gives null; an exception also opens an ErrorAndAlerts
 * window first.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Data;

namespace ZaldaTor
{
    public class HardDiskSpaceWMI
    {
        public DataTable remoteHardDiskDetails()
        {
            // Set to true only after a non-null scope is found, so the RPC-specific message is
            // chosen only for failures that happen after that point.
            Boolean connectionSuccessful = false;
            try
            {
                ManagementScope remoteScope = computerDetails.connectScope;
                // A null scope skips everything below and returns null without showing any alert.
                if (remoteScope != null)
                {
                    connectionSuccessful = true;
                    DataTable dt = new DataTable();
                    dt.Columns.Add(new DataColumn("Computer Name", typeof(string)));
                    dt.Columns.Add(new DataColumn("Drive", typeof(string)));
                    dt.Columns.Add(new DataColumn("VolumeName", typeof(string)));
                    dt.Columns.Add(new DataColumn("Size", typeof(double)));
                    dt.Columns.Add(new DataColumn("FreeSpace", typeof(double)));
                    dt.Columns.Add(new DataColumn("FileSystem", typeof(string)));
                    dt.Columns.Add(new DataColumn("VolumeSerialNumber", typeof(string)));

                    SelectQuery hardDiskDetails = new SelectQuery("Win32_LogicalDisk");
                    ManagementObjectSearcher hardDiskDetailsSearch = new ManagementObjectSearcher(remoteScope, hardDiskDetails);
                    ManagementObjectCollection queryCollection = hardDiskDetailsSearch.Get();
                    foreach (ManagementObject m in queryCollection)
                    {
                        DataRow dr = dt.NewRow();
                        dr["Computer Name"] = m["SystemName"].ToString();
                        dr["Drive"] = m["Name"].ToString();
                        // A null VolumeName leaves the cell empty (DBNull), while an empty string
                        // is shown as "Local Disk".
                        if (m["VolumeName"] != null)
                        {
                            if (m["VolumeName"].Equals(""))
                            {
                                dr["VolumeName"] = "Local Disk";
                            }
                            else
                            {
                                dr["VolumeName"] = m["VolumeName"];
                            }
                        }
                        if (m["Size"] != null && !string.IsNullOrEmpty(m["Size"].ToString()))
                        {
                            // The value is parsed from its string form, then divided by 1024^3;
                            // for example 107374182400 bytes gives 100.00. A null or empty value
                            // leaves the cell empty.
                            double bytesTotalSize = Convert.ToDouble(m["Size"].ToString());
                            double totalSize = Math.Round(bytesTotalSize / (Math.Pow(1024, 3)), 2);
                            dr["Size"] = totalSize;
                        }
                        if (m["FreeSpace"] != null && !string.IsNullOrEmpty(m["FreeSpace"].ToString()))
                        {
                            double bytesEcfSize = Convert.ToDouble(m["FreeSpace"].ToString());
                            double ecfSize = Math.Round(bytesEcfSize / (Math.Pow(1024, 3)), 2);
                            dr["FreeSpace"] = ecfSize;
                        }
                        dr["FileSystem"] = m["FileSystem"];
                        dr["VolumeSerialNumber"] = m["VolumeSerialNumber"];
                        dt.Rows.Add(dr);
                    }
                    return dt;
                }
            }
            catch (Exception ex)
            {
                ErrorAndAlerts alert = new ErrorAndAlerts();
                String message = ex.Message.ToString();
                String check = "RPC Server";
                // The message test ignores case; in every other case the alert keeps whatever
                // contentMsg it already had.
                if (connectionSuccessful && message.ToLower().Contains(check.ToLower()))
                    alert.contentMsg = "RPC Server error . Retry again !";
                // Application.Run blocks until the alert window closes, and only then does the
                // method fall through to return null.
                Application.Run(alert);
            }
            return null;
        }
    }
}
