using System;
using System.Management;

namespace ZaldaTor
{
    /// <summary>
    /// Software actions on the computer in computerDetails.connectScope.
    /// </summary>
    public class SoftwareInventoryWMI
    {
        private static string escapeWqlValue(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Uninstalls the Windows Installer product with this name and version whose product code
        /// is modifyPath (the callers pass the text after "msiexec.exe /I", that is the code in
        /// braces) through Win32_Product.Uninstall, and shows the outcome. Runs on the caller's
        /// thread until the uninstall has finished.
        /// </summary>
        public void unInstallSoftware(string name, string version, string modifyPath)
        {
            // Windows Installer codes: 1605 (unknown product) stays when nothing matches, 1603
            // (fatal error) when the call fails.
            uint status = 1605;
            try
            {
                SelectQuery query = new SelectQuery("SELECT * FROM Win32_Product WHERE IdentifyingNumber = '" + escapeWqlValue(modifyPath) + "' AND Name = '" + escapeWqlValue(name) + "' AND Version = '" + escapeWqlValue(version) + "'");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(computerDetails.connectScope, query);
                foreach (ManagementObject product in searcher.Get())
                {
                    ManagementBaseObject result = product.InvokeMethod("Uninstall", null, null);
                    status = (uint)result["ReturnValue"];
                }
            }
            catch (Exception)
            {
                status = 1603;
            }
            timerInfo alert = new timerInfo();
            alert.success = (status == 0);
            alert.text = (status == 0) ? name + " uninstalled successfully" : "Uninstall of " + name + " failed!";
            alert.Show();
        }
    }
}
