/*
 * Lists the processes running on a remote machine through WMI and returns them as a table of
 * display strings. remoteProcess reads the shared static computerDetails.connectScope, so
 * computerDetails.assignComputerDetails must have run first. It queries Win32_Process over that
 * scope and builds one row per process from selected properties. Each row also gets the process
 * owner and the working set in kilobytes, and every empty cell is filled with "--". It returns
 * null when no scope is set or when any step throws.
 */
using System;
using System.Data.Sql;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.Diagnostics;
using System.DirectoryServices.ActiveDirectory;
using MetroFramework;

namespace ZaldaTor
{
    public class RemoteTaskManagerWMI
    {
        //Method Fetches all the process from the remote computer and then adds it into datatable and returns the datatable
        public DataTable remoteProcess()
        {
            try
            {
                ManagementScope conScope = computerDetails.connectScope;
                if (conScope != null)
                {
                    // Every column is typed as string, so the "--" placeholder fits in any of
                    // them, numeric ones included.
                    DataTable dt = new DataTable();
                    dt.Columns.Add(new DataColumn("Process Name", typeof(string)));
                    dt.Columns.Add(new DataColumn("Process Id", typeof(string)));
                    dt.Columns.Add(new DataColumn("User Name", typeof(string)));
                    dt.Columns.Add(new DataColumn("Session Id", typeof(string)));
                    dt.Columns.Add(new DataColumn("Memory Usage", typeof(string)));
                    dt.Columns.Add(new DataColumn("Executable Path", typeof(string)));
                    dt.Columns.Add(new DataColumn("Parent Process Id", typeof(string)));
                    dt.Columns.Add(new DataColumn("Thread Count", typeof(string)));

                    SelectQuery processQuery = new SelectQuery("Win32_Process");

                    // The query runs against the remote scope, and Get executes it and returns one
                    // management object per process.
                    ManagementObjectSearcher processGetter = new ManagementObjectSearcher(conScope, processQuery);
                    ManagementObjectCollection processListCollections = processGetter.Get();
                    foreach (System.Management.ManagementObject queryResult in processListCollections)
                    {
                        DataRow row = dt.NewRow();
                        // GetOwner reports its results through two out parameters, and
                        // InvokeMethod with an object array writes them back into that array, so
                        // Args[0] receives the user name and Args[1] the domain; if nothing is
                        // written, Args[0] stays null.
                        string[] Args= new string[2];
                        queryResult.InvokeMethod("GetOwner", (object[])Args);
                        row["Process Name"] = queryResult["Name"];
                        row["Process Id"] = queryResult["ProcessId"];
                        row["User Name"] = Args[0];
                        row["Session Id"] = queryResult["SessionId"];
                        if (queryResult["WorkingSetSize"] != null)
                        {
                            // Working set bytes are divided by 1024 and rounded to two places,
                            // e.g. 2048512 bytes gives 2000.5, stored as "2000.5 KB".
                            double bytes = Convert.ToDouble(queryResult["WorkingSetSize"].ToString());
                            double interMediateValue = bytes / Math.Pow(1024, 1);
                            double finalValue = Math.Round(interMediateValue, 2);
                            row["Memory Usage"] = Convert.ToString(finalValue + " KB");
                        }
                        row["Executable Path"] = queryResult["ExecutablePath"];
                        row["Parent Process Id"] = queryResult["ParentProcessId"];
                        row["Thread Count"] = queryResult["ThreadCount"];
                        // A cell that was never assigned, or was given a missing WMI value, holds
                        // DBNull, whose ToString is empty, so these checks replace it with "--";
                        // Memory Usage is always such a cell when WorkingSetSize was null.
                        if (string.IsNullOrEmpty(row["Process Name"].ToString()))
                        {
                            row["Process Name"] = "--";
                        }
                        if (string.IsNullOrEmpty(row["Process Id"].ToString()))
                        {
                            row["Process Id"] = "--";
                        }
                        if (string.IsNullOrEmpty(row["User Name"].ToString()))
                        {
                            row["User Name"] = "--";
                        }
                        if (string.IsNullOrEmpty(row["Session Id"].ToString()))
                        {
                            row["Session Id"] = "--";
                        }
                        if (string.IsNullOrEmpty(row["Memory Usage"].ToString()))
                        {
                            row["Memory Usage"] = "--";
                        }
                        if (string.IsNullOrEmpty(row["Executable Path"].ToString()))
                        {
                            row["Executable Path"] = "--";
                        }
                        if (string.IsNullOrEmpty(row["Parent Process Id"].ToString()))
                        {
                            row["Parent Process Id"] = "--";
                        }
                        if (string.IsNullOrEmpty(row["Thread Count"].ToString()))
                        {
                            row["Thread Count"] = "--";
                        }
                        dt.Rows.Add(row);
                    }

                    return dt;
                }
            }
            catch (Exception ex)
            {
            }
            // Reached both when connectScope is null and when an exception was caught, so a null
            // result carries no reason.
            return null;
        }

    }
}
