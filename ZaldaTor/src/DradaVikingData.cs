using System;
using System.Data;

namespace ZaldaTor
{
    /// <summary>
    /// Start-up side of the usage statistics.
    /// </summary>
    static class DradaVikingData
    {
        /// <summary>
        /// Loads the stored statistics row into productDetails, so this run's uses add to the
        /// earlier ones. Without a row the counters stay at zero.
        /// </summary>
        public static void dradavikDetails()
        {
            DataBase db = new DataBase();
            DataTable dt = db.getDradaVikTable();
            // A null table and an empty one are treated alike, and productDetails keeps the values
            // it already had.
            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }
            // Only the first row is read. Any further rows are ignored.
            DataRow row = dt.Rows[0];
            // ToString turns a DBNull into empty text, so the two text fields accept a missing
            // value without an error.
            productDetails.osName = row["OS_PLATFORM"].ToString();
            productDetails.buildNo = row["BUILD_NO"].ToString();
            // Convert.ToInt32 throws on a DBNull or on non-numeric text, so every counter column
            // must hold a number. A throw partway through leaves the fields before it already set.
            productDetails.domainCount = Convert.ToInt32(row["DOMAIN_COUNT"]);
            productDetails.computersCount = Convert.ToInt32(row["COMPUTERS_COUNT"]);
            productDetails.customGroupsCount = Convert.ToInt32(row["CUSTOM_GROUPS_COUNT"]);
            productDetails.SoftwareInventoryCount = Convert.ToInt32(row["SoftwareInventoryCount"]);
            productDetails.RemoteTaskManagerCount = Convert.ToInt32(row["RemoteTaskManagerCount"]);
            productDetails.DeviceInformationCount = Convert.ToInt32(row["DeviceInformationCount"]);
            productDetails.DeviceManagerCount = Convert.ToInt32(row["DeviceManagerCount"]);
            productDetails.HardDiskSpaceDetectorCount = Convert.ToInt32(row["HardDiskSpaceDetectorCount"]);
            productDetails.NetworkShareBrowserCount = Convert.ToInt32(row["NetworkShareBrowserCount"]);
            productDetails.LocalUsersAndGroupsCount = Convert.ToInt32(row["LocalUsersAndGroupsCount"]);
            productDetails.currentlyLoggedOnUsersCount = Convert.ToInt32(row["currentlyLoggedOnUsersCount"]);
            productDetails.LaptopBatteryMonitorCount = Convert.ToInt32(row["LaptopBatteryMonitorCount"]);
            productDetails.ShutdownOrRestartCount = Convert.ToInt32(row["ShutdownOrRestartCount"]);
            productDetails.WakeOnLanCount = Convert.ToInt32(row["WakeOnLanCount"]);
            productDetails.RemoteCommandPromptCount = Convert.ToInt32(row["RemoteCommandPromptCount"]);
            productDetails.GPOUpdateCount = Convert.ToInt32(row["GPOUpdateCount"]);
            productDetails.JoinUnjoinCount = Convert.ToInt32(row["JoinUnjoinCount"]);
            productDetails.ShutdownRestartGroupCount = Convert.ToInt32(row["ShutdownRestartGroupCount"]);
            productDetails.GPOUpdateGroupCount = Convert.ToInt32(row["GPOUpdateGroupCount"]);
            productDetails.WakeOnLanGroupCount = Convert.ToInt32(row["WakeOnLanGroupCount"]);
            productDetails.communityCount = Convert.ToInt32(row["CommunityCount"]);
        }
    }
}
