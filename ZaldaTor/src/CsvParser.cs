/*
 * Reads a CSV file into a DataTable of string columns, taking column names from the first line and
 * turning each later line into a row whose first four fields go into fixed columns by position.
 * Errors are shown through ErrorAndAlerts and the table built so far is returned.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ZaldaTor
{

    public class CsvParser
    {

        public DataTable parseCSV(string filepath)
        {
            DataTable dt = new DataTable();
            try
            {
                using (StreamReader sr = new StreamReader(filepath))
                {
                    int rows = 0;
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // The lookahead matches only commas followed by an even number of quotes,
                        // so commas inside quoted fields stay and the quotes are kept; a,"b,c",d
                        // gives a, "b,c" and d.
                        IList<string> data = Regex.Split(line, ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
                        DataRow row = null;

                        // The header line gets no row.
                        if (rows > 0)
                        {
                            row = dt.NewRow();
                        }
                        int i = 0;
                        foreach (var item in data)
                        {
                            string strdata = item.Trim();

                            if (rows == 0)
                            {
                                // Header names are added trimmed, so the fixed names set below
                                // must match the header text without surrounding spaces, or the
                                // assignment throws.
                                dt.Columns.Add(new DataColumn(strdata, typeof(string)));
                            }
                            else
                            {
                                // Fields after the fourth are dropped; a missing column name
                                // throws and stops reading the rest of the file.
                                if (i == 0)
                                {
                                    row["Computer Name"] = strdata;
                                }
                                else if (i == 1)
                                {
                                    row["Domain Name"] = strdata;
                                }
                                else if (i == 2)
                                {
                                    row["IpAddress"] = strdata;
                                }
                                else if (i == 3)
                                {
                                    row["MACAddress"] = strdata;
                                }


                            }
                            i++;
                        }
                        rows++;
                        // The count has just been incremented, so only the header line is skipped
                        // here.
                        if (rows > 1)
                        {
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                new ErrorAndAlerts { contentMsg = ex.Message.ToString() }.Show();
            }
            // After an exception this table may be empty or partly filled.
            return dt;
        }
    }
}
