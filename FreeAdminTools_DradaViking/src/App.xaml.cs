/*
 * Reports tool-usage counts from a local SQLite table to a remote XML write endpoint, and stores
 * the customer id that comes back. Main first asks SQLiteImplementaion for the rows of
 * FreeAdminTools_DradaVik. With no rows, it posts a placeholder registration form, takes the ID
 * field from the reply with getCustomerId, and then posts a form of zero counts. With rows, it
 * posts two forms built from the stored values. HttpPost sets the shared xmlStart that
 * getCustomerId measures replies against, so HttpPost must run first; a row is then written back
 * and processes of one name are ended.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Diagnostics;
using ZaldaTor;

namespace FreeAdminTools_DradaViking
{
    class Program
    {
        /// <summary>
        /// Shared by HttpPost, which sets it to the XML declaration on every call, and
        /// getCustomerId, which treats any string no longer than it as an empty reply. It holds ""
        /// until the first HttpPost call.
        /// </summary>
        public static string xmlStart = "";

        #region ForCreator

        /// <summary>
        /// Sends postData as a form-encoded POST and returns the whole reply with the XML
        /// declaration put in front. When saveTo is non-empty, the same text is also written to
        /// that file. Any exception from the request, the reply or the file write gives "" instead,
        /// so callers see failure only as an empty string. Example: a reply of "&lt;r/&gt;" comes
        /// back as the declaration followed by "&lt;r/&gt;".
        /// </summary>
        public static string HttpPost(string url, string postData, string saveTo = "")
        {
            xmlStart = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";

            // Line breaks are removed first, so a multi-line XML body is sent as one line.
            postData = postData.Replace("\r\n", "");
            try
            {
                WebRequest req = WebRequest.Create(url);
                // The body bytes use Encoding.Default, and ContentLength is set from that byte
                // count rather than from the string length.
                byte[] postBytes = Encoding.Default.GetBytes(postData);

                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = postBytes.Length;
                // The body must be written and the stream closed before GetResponse, which
                // completes the request.
                Stream stream = req.GetRequestStream();
                stream.Write(postBytes, 0, postBytes.Length);
                stream.Flush();
                stream.Close();

                WebResponse response = req.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                string responseData = sr.ReadToEnd();

                // The declaration is added whatever the reply holds, so a successful but empty
                // reply comes back exactly equal to xmlStart.
                string cleanedResponse = xmlStart + responseData;

                if (!String.IsNullOrEmpty(saveTo))
                {
                    File.WriteAllText(saveTo, cleanedResponse);
                }
                return cleanedResponse;
            }
            catch (Exception)
            {

                return "";
            }
        }

        /// <summary>
        /// Finds the first field element whose name attribute is "ID" and returns the inner XML of
        /// the next value element, or "" if there is none. Example: &lt;field
        /// name='ID'&gt;&lt;value&gt;42&lt;/value&gt;&lt;/field&gt; returns "42". The flag is never
        /// reset, so if that value is empty the scan goes on and a later value element is taken.
        /// </summary>
        public static string getCustomerId(string xmlValue)
        {

            string value = "";

            bool recordCustomerId = false;
            // A reply no longer than the declaration is skipped without parsing. That covers ""
            // from a failed post and the bare declaration from an empty reply.
            if (xmlValue.Length > xmlStart.Length)
            {
                using (StringReader stringReader = new StringReader(xmlValue as string))
                {
                    using (XmlTextReader reader = new XmlTextReader(stringReader))
                    {
                        // A null resolver keeps the reader from fetching external DTDs or entities
                        // named in the reply.
                        reader.XmlResolver = null;
                        // Malformed XML makes Read throw an XmlException, which is not caught here
                        // and reaches Main.
                        while (reader.Read())
                        {
                            if (reader.NodeType == XmlNodeType.Element && reader.IsStartElement() == true)
                            {
                                string element;
                                switch (reader.Name)
                                {
                                    case "field":
                                        element = reader["name"];
                                        if (!String.IsNullOrEmpty(element))
                                        {
                                            if (element.Equals("ID"))
                                            {
                                                recordCustomerId = true;
                                            }
                                        }
                                        break;
                                    case "value":
                                        if (recordCustomerId)
                                        {
                                            // ReadInnerXml returns the element's contents as text,
                                            // markup included, and moves the reader past its end
                                            // tag.
                                            value = reader.ReadInnerXml();
                                        }
                                        break;
                                }
                            }

                            // The scan stops at the first non-empty id.
                            if (!String.IsNullOrEmpty(value))
                            {
                                break;
                            }
                        }
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Encodes the string to UTF-8 bytes and decodes it again with Encoding.UTF8. A well-formed
        /// string comes back with the same characters, and unpaired surrogates are replaced by
        /// U+FFFD.
        /// </summary>
        public static string encodeToUTF8(string XMLString)
        {
            UTF8Encoding encAscii = new UTF8Encoding(true, true);
            Byte[] encodedBytes = Encoding.UTF8.GetBytes(XMLString);
            String decodedString = Encoding.UTF8.GetString(encodedBytes);
            return decodedString;

        }

        /// <summary>
        /// Constructing SQLiteImplementaion creates and seeds the database file when it is missing.
        /// The empty criteria make selectWithCriteria run a SELECT with no WHERE clause. The result
        /// is null if no connection could be opened, and an empty table if the query itself fails,
        /// for example when the table does not exist.
        /// </summary>
        public static DataTable checkDBEntry()
        {
            var sqlLiteImplementaion = new SQLiteImplementaion();
            var dBDictionary = new Dictionary<string, object>();

            var dBDataTable = sqlLiteImplementaion.selectWithCriteria("FreeAdminTools_DradaVik", dBDictionary);
            return dBDataTable;
        }
        /// <summary>
        /// Posts the XML as the XMLString form field, together with fixed account fields. The
        /// target is the StatisticsUrl app setting or, when that is missing or empty, a built-in
        /// default endpoint. The reply also overwrites FreeAdminTools_CustId.xml in the working
        /// directory, and "" is returned on any failure.
        /// </summary>
        public static string postToURL(string utfXML)
        {
            string postData = "&apikey=YOUR_API_KEY&zc_ownername=sampleowner&XMLString=" + utfXML;
            string url = System.Configuration.ConfigurationManager.AppSettings["StatisticsUrl"];
            string x = HttpPost(String.IsNullOrEmpty(url) ? "https://creator.zoho.com/api/xml/write/" : url, postData, "FreeAdminTools_CustId.xml");
            return x;

        }
        #endregion
        /// <summary>
        /// Kills each running process with the name given here. One exception, such as access
        /// denied or a process that already exited, ends the loop and is ignored, so any remaining
        /// matches keep running.
        /// </summary>
        private static void killPaExec()
        {

            try
            {
                foreach (Process proc in Process.GetProcessesByName("paexec"))
                {
                    proc.Kill();
                }
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Runs one reporting pass and exits. Which forms are posted depends on whether the local
        /// table already holds a row.
        /// </summary>
        static void Main(string[] args)
        {

            // Counts start at "0", so the first-run form and the row written back hold zeros when
            // there is no stored row.
            String SoftwareInventoryCount = "0";
            String RemoteTaskManagerCount = "0";
            String DeviceInformationCount = "0";
            String DeviceManagerCount = "0";
            String HardDiskSpaceDetectorCount = "0";
            String NetworkShareBrowserCount = "0";
            String LocalUsersAndGroupsCount = "0";
            String currentlyLoggedOnUsersCount = "0";
            String LaptopBatteryMonitorCount = "0";
            String ShutdownOrRestartCount = "0";
            String WakeOnLanCount = "0";
            String RemoteCommandPromptCount = "0";
            String GPOUpdateCount = "0";
            String JoinUnjoinCount = "0";
            String ShutdownRestartGroupCount = "0";
            String GPOUpdateGroupCount = "0";
            String WakeOnLanGroupCount = "0";
            String CommunityCount = "0";
            String xml = "";
            string utfXML = "";
            string customerId = "";
            string OS_Platform = "";
            string ProductVersion = "";
            string DomainCount = "";
            string ComputersCount = "";
            string CustomGroupsCount = "";

            String dBFilePath = "ZaldaTor.db";

            try
            {
                // The file at this relative path, resolved against the working directory, is
                // removed if present, and errors such as a locked file are ignored. It is a
                // different file from the one SQLiteImplementaion opens.
                if (File.Exists(dBFilePath))
                {
                    File.Delete(dBFilePath);
                }
            }
            catch (Exception)
            {

            }
            
            // On first run this also creates and seeds the database before the select runs.
            DataTable dBDataTable = checkDBEntry();
           
            bool dBAvailability = false;
            
            // No rows means no customer id is known yet.
            if (dBDataTable == null || dBDataTable.Rows.Count == 0)
            {
                // This first post registers with placeholder values, and its reply is read for the
                // new record's ID field.
                xml = "<ZohoCreator><applicationlist><application name='dcfreetools'><formlist><form name='FreeAdminToolsManagement'><add><field name='OS_Platform'><value>Empty</value></field><field name='ProductVersion'><value>0</value></field><field name='DomainCount'><value>0</value></field><field name='ComputersCount'><value>0</value></field><field name='CustomGroupsCount'><value>0</value></field></add></form></formlist></application></applicationlist></ZohoCreator>";
                utfXML = encodeToUTF8(xml);
                var requri = postToURL(utfXML);
                // When the post failed, HttpPost returned "", so getCustomerId also returns "" and
                // nothing more is posted.
                customerId = getCustomerId(requri);
                if (!String.IsNullOrEmpty(customerId))
                {
                    // Posted only once an id is known, this form ties the counts, all still "0"
                    // here, to that id.
                    xml = "<ZohoCreator><applicationlist><application name='dcfreetools'><formlist><form name='inputToolsAction'><add><field name='customerid'><value>" + customerId + "</value></field><field name='SoftwareInventoryCount'><value>" + SoftwareInventoryCount + "</value></field><field name='RemoteTaskManagerCount'><value>" + RemoteTaskManagerCount + "</value></field><field name='DeviceInformationCount'><value>" + DeviceInformationCount + "</value></field><field name='DeviceManagerCount'><value>" + DeviceManagerCount + "</value></field><field name='HardDiskSpaceDetectorCount'><value>" + HardDiskSpaceDetectorCount + "</value></field><field name='NetworkShareBrowserCount'><value>" + NetworkShareBrowserCount + "</value></field><field name='LocalUsersAndGroupsCount'><value>" + LocalUsersAndGroupsCount + "</value></field><field name='currentlyLoggedOnUsersCount'><value>" + currentlyLoggedOnUsersCount + "</value></field><field name='LaptopBatteryMonitorCount'><value>" + LaptopBatteryMonitorCount + "</value></field><field name='ShutdownOrRestartCount'><value>" + ShutdownOrRestartCount + "</value></field><field name='WakeOnLanCount'><value>" + WakeOnLanCount + "</value></field><field name='RemoteCommandPromptCount'><value>" + RemoteCommandPromptCount + "</value></field><field name='GPOUpdateCount'><value>" + GPOUpdateCount + "</value></field><field name='JoinUnjoinCount'><value>" + JoinUnjoinCount + "</value></field><field name='ShutdownRestartGroupCount'><value>" + ShutdownRestartGroupCount + "</value></field><field name='GPOUpdateGroupCount'><value>" + GPOUpdateGroupCount + "</value></field><field name='WakeOnLanGroupCount'><value>" + WakeOnLanGroupCount + "</value></field><field name='CommunityCount'><value>" + CommunityCount + "</value></field></add></form></formlist></application></applicationlist></ZohoCreator>";
                    utfXML = encodeToUTF8(xml);
                    requri = postToURL(utfXML);
                }
                
            }
            else if (dBDataTable!=null)
            {
                // Reaching this branch means at least one row exists, so dBAvailability always
                // becomes true and the insert at the end is skipped.
                if (dBDataTable.Rows.Count > 0)
                    dBAvailability = true;
                // Each row overwrites the same variables, so with several rows the last row's
                // values are the ones posted and written back. Columns are read by position: 0 is
                // the id, 1 to 5 are the platform, version and three counts, and 6 to 23 are the
                // per-tool counts.
                for (int i = 0; i < dBDataTable.Rows.Count; i++)
                {
                    customerId = dBDataTable.Rows[i][0].ToString();
                    OS_Platform = dBDataTable.Rows[i][1].ToString();
                    ProductVersion = dBDataTable.Rows[i][2].ToString();
                    DomainCount = dBDataTable.Rows[i][3].ToString();
                    ComputersCount = dBDataTable.Rows[i][4].ToString();
                    CustomGroupsCount = dBDataTable.Rows[i][5].ToString();
                    // Convert.ToString turns DBNull into "", which Int32.Parse below rejects with
                    // an uncaught FormatException, so these columns must hold integers.
                    SoftwareInventoryCount = Convert.ToString(dBDataTable.Rows[i][6]);
                    RemoteTaskManagerCount = Convert.ToString(dBDataTable.Rows[i][7]);
                    DeviceInformationCount = Convert.ToString(dBDataTable.Rows[i][8]);
                    DeviceManagerCount = Convert.ToString(dBDataTable.Rows[i][9]);
                    HardDiskSpaceDetectorCount = Convert.ToString(dBDataTable.Rows[i][10]);
                    NetworkShareBrowserCount = Convert.ToString(dBDataTable.Rows[i][11]);
                    LocalUsersAndGroupsCount = Convert.ToString(dBDataTable.Rows[i][12]);
                    currentlyLoggedOnUsersCount = Convert.ToString(dBDataTable.Rows[i][13]);
                    LaptopBatteryMonitorCount = Convert.ToString(dBDataTable.Rows[i][14]);
                    ShutdownOrRestartCount = Convert.ToString(dBDataTable.Rows[i][15]);
                    WakeOnLanCount = Convert.ToString(dBDataTable.Rows[i][16]);
                    RemoteCommandPromptCount = Convert.ToString(dBDataTable.Rows[i][17]);
                    GPOUpdateCount = Convert.ToString(dBDataTable.Rows[i][18]);
                    JoinUnjoinCount = Convert.ToString(dBDataTable.Rows[i][19]);
                    ShutdownRestartGroupCount = Convert.ToString(dBDataTable.Rows[i][20]);
                    GPOUpdateGroupCount = Convert.ToString(dBDataTable.Rows[i][21]);
                    WakeOnLanGroupCount = Convert.ToString(dBDataTable.Rows[i][22]);
                    CommunityCount = Convert.ToString(dBDataTable.Rows[i][23]);


                }

                // Both forms are posted in this order and their replies are not checked.
                if (!String.IsNullOrEmpty(customerId))
                {
                    xml = "<ZohoCreator><applicationlist><application name='dcfreetools'><formlist><form name='inputFreeAdminToolsManagement'><add><field name='customerid'><value>" + customerId + "</value></field><field name='OS_Platform'><value>" + OS_Platform + "</value></field><field name='ProductVersion'><value>" + ProductVersion + "</value></field><field name='DomainCount'><value>" + DomainCount + "</value></field><field name='ComputersCount'><value>" + ComputersCount + "</value></field><field name='CustomGroupsCount'><value>" + CustomGroupsCount + "</value></field></add></form></formlist></application></applicationlist></ZohoCreator>";
                    utfXML = encodeToUTF8(xml);
                    var requri = postToURL(utfXML);
                    xml = "<ZohoCreator><applicationlist><application name='dcfreetools'><formlist><form name='inputToolsAction'><add><field name='customerid'><value>" + customerId + "</value></field><field name='SoftwareInventoryCount'><value>" + SoftwareInventoryCount + "</value></field><field name='RemoteTaskManagerCount'><value>" + RemoteTaskManagerCount + "</value></field><field name='DeviceInformationCount'><value>" + DeviceInformationCount + "</value></field><field name='DeviceManagerCount'><value>" + DeviceManagerCount + "</value></field><field name='HardDiskSpaceDetectorCount'><value>" + HardDiskSpaceDetectorCount + "</value></field><field name='NetworkShareBrowserCount'><value>" + NetworkShareBrowserCount + "</value></field><field name='LocalUsersAndGroupsCount'><value>" + LocalUsersAndGroupsCount + "</value></field><field name='currentlyLoggedOnUsersCount'><value>" + currentlyLoggedOnUsersCount + "</value></field><field name='LaptopBatteryMonitorCount'><value>" + LaptopBatteryMonitorCount + "</value></field><field name='ShutdownOrRestartCount'><value>" + ShutdownOrRestartCount + "</value></field><field name='WakeOnLanCount'><value>" + WakeOnLanCount + "</value></field><field name='RemoteCommandPromptCount'><value>" + RemoteCommandPromptCount + "</value></field><field name='GPOUpdateCount'><value>" + GPOUpdateCount + "</value></field><field name='JoinUnjoinCount'><value>" + JoinUnjoinCount + "</value></field><field name='ShutdownRestartGroupCount'><value>" + ShutdownRestartGroupCount + "</value></field><field name='GPOUpdateGroupCount'><value>" + GPOUpdateGroupCount + "</value></field><field name='WakeOnLanGroupCount'><value>" + WakeOnLanGroupCount + "</value></field><field name='CommunityCount'><value>" + CommunityCount + "</value></field></add></form></formlist></application></applicationlist></ZohoCreator>";
                    utfXML = encodeToUTF8(xml);
                    requri = postToURL(utfXML);
                }

            }
            // This second instance runs the constructor again. It finds the file already present,
            // unless failed setup removed it, and then does no setup.
            var sqlLiteImplementaion = new SQLiteImplementaion();
            var dBDictionary = new Dictionary<string, object>();

            // Insert uses these keys as column names, so they must match the table's columns.
            // Platform, build and the three counts are written as fixed placeholders, not the
            // values read above.
            dBDictionary.Add("CUST_ID", customerId);
            dBDictionary.Add("OS_PLATFORM", "Empty");
            dBDictionary.Add("BUILD_NO", "0");
            dBDictionary.Add("DOMAIN_COUNT", 0);
            dBDictionary.Add("COMPUTERS_COUNT", 0);
            dBDictionary.Add("CUSTOM_GROUPS_COUNT", 0);
            // Int32.Parse throws on count text that is not an integer, which ends Main before the
            // insert and before killPaExec.
            dBDictionary.Add("SoftwareInventoryCount", Int32.Parse(SoftwareInventoryCount));
            dBDictionary.Add("RemoteTaskManagerCount", Int32.Parse(RemoteTaskManagerCount));
            dBDictionary.Add("DeviceInformationCount", Int32.Parse(DeviceInformationCount));
            dBDictionary.Add("DeviceManagerCount", Int32.Parse(DeviceManagerCount));
            dBDictionary.Add("HardDiskSpaceDetectorCount", Int32.Parse(HardDiskSpaceDetectorCount));
            dBDictionary.Add("NetworkShareBrowserCount", Int32.Parse(NetworkShareBrowserCount));
            dBDictionary.Add("LocalUsersAndGroupsCount", Int32.Parse(LocalUsersAndGroupsCount));
            dBDictionary.Add("currentlyLoggedOnUsersCount", Int32.Parse(currentlyLoggedOnUsersCount));
            dBDictionary.Add("LaptopBatteryMonitorCount", Int32.Parse(LaptopBatteryMonitorCount));
            dBDictionary.Add("ShutdownOrRestartCount", Int32.Parse(ShutdownOrRestartCount));
            dBDictionary.Add("WakeOnLanCount", Int32.Parse(WakeOnLanCount));
            dBDictionary.Add("RemoteCommandPromptCount", Int32.Parse(RemoteCommandPromptCount));
            dBDictionary.Add("GPOUpdateCount", Int32.Parse(GPOUpdateCount));
            dBDictionary.Add("JoinUnjoinCount", Int32.Parse(JoinUnjoinCount));
            dBDictionary.Add("ShutdownRestartGroupCount", Int32.Parse(ShutdownRestartGroupCount));
            dBDictionary.Add("GPOUpdateGroupCount", Int32.Parse(GPOUpdateGroupCount));
            dBDictionary.Add("WakeOnLanGroupCount", Int32.Parse(WakeOnLanGroupCount));
            dBDictionary.Add("CommunityCount", Int32.Parse(CommunityCount));





            // A row is inserted only when none existed and a customer id was returned, so a failed
            // post is tried again on the next run.
            if (!dBAvailability && !String.IsNullOrEmpty(customerId))
            {
                // Insert reports failure only through its bool result, which is ignored here.
                sqlLiteImplementaion.Insert("FreeAdminTools_DradaVik", dBDictionary);
            }
            // This runs last, so it is skipped whenever an earlier step throws.
            killPaExec();
        }
    }
}
