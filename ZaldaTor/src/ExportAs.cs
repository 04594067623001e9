/*
 * Writes a DataTable to a file the user picks in a save dialog, either as a fixed-layout text
 * listing or as comma-separated values. Callers set isDomainDetails, isMultiTarget and fileName
 * before calling an export method, because each method reads them to choose the suggested file
 * name. The text and CSV exports check that the table has rows, show the dialog, stop unless the
 * user confirms, and then write the file. For those two exports, empty tables and exceptions are
 * reported in an ErrorAndAlerts window instead of being thrown.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace ZaldaTor
{
    public class ExportAs
    {
        //exportfor txt file and exportfor csv file

        public Boolean isDomainDetails;
        public Boolean isMultiTarget;
        /// <summary>
        /// Suggested file name for the text and CSV exports, used only when isMultiTarget is true
        /// and isDomainDetails is false; it starts empty.
        /// </summary>
        public string fileName = "";
        public ExportAs()
        {
            isDomainDetails = false;
            isMultiTarget = false;
        }
        /// <summary>
        /// Writes a header line made from "Serial No" and the first column's name, then a dash
        /// ruler, then one line per row. Each row line holds a running row number, the first
        /// column's value, and the remaining columns as name:value pairs inside brackets.
        /// </summary>
        public void exportTxt(DataTable datatable)
        {

            if (datatable != null && datatable.Rows.Count > 0)
            {
                try
                {

                    Boolean ExportHeader = true;

                    // Create instance of SaveFileDialog
                    SaveFileDialog saveFileDialog = new SaveFileDialog();

                    // Set filter for file extension and default file extension
                    saveFileDialog.Filter = "txt Files (*.txt)|*.txt";
                    if (isDomainDetails)
                    {
                        saveFileDialog.FileName = "DomainDetails";
                    }

                    else if (isMultiTarget == false)
                    {
                        // Combines the last tool name and the computer name: a tool "X" on
                        // computer "PC1" suggests "X(PC1)".
                        saveFileDialog.FileName = PersistentUIObjects.lastToolName + "(" + computerDetails.computerName + ")";
                    }
                    else
                    {
                        saveFileDialog.FileName = fileName;
                    }
                    // Display SaveFileDialog by calling ShowDialog method
                    DialogResult result = saveFileDialog.ShowDialog();
                    //If file save name not given then return

                    String res1 = result.ToString();

                    // Any result other than OK, such as Cancel, returns before the file is
                    // created.
                    if (res1 != "OK")
                    {

                        return;

                    }

                    //Writing Our List To a Text File
                    StreamWriter sw = new StreamWriter(saveFileDialog.FileName, false, System.Text.Encoding.Default);


                    // Holds the name of every column after the first; the row loop looks these
                    // names up by position, so the list must be filled before any rows are
                    // written.
                    List<string> colList = new List<string>();

                    colList.Clear(); //clearing local Columns list

                    //Writing header
                    if (ExportHeader)
                    {

                        string HeaderText = "Serial No      ";
                        Int32 columncount = 0;
                        foreach (DataColumn column in datatable.Columns)
                        {
                            columncount++;
                            if (columncount > 1)
                            {
                                colList.Add(column.ColumnName);
                            }
                            else
                            {
                                HeaderText = HeaderText + column.ColumnName;
                            }
                        }
                        // The trailing space is added and later trimmed, so the header line is
                        // written without it. The ruler gets one dash per character plus one and
                        // is trimmed by one, so it ends up one character longer than the header
                        // line. For a first column "Name", the header is 19 characters and the
                        // ruler is 20 dashes.
                        HeaderText = HeaderText + " ";
                        string ruler = "";
                        for (int j = 0; j < HeaderText.Length; j++)
                        {
                            ruler = ruler + "-";
                        }
                        ruler = ruler + "-";
                        sw.WriteLine(HeaderText.Remove(HeaderText.Length - 1, 1));
                        sw.WriteLine(ruler.Remove(ruler.Length - 1, 1));

                    }

                    //Writing data

                    int count = 0;
                    foreach (DataRow row in datatable.Rows)
                    {
                        count++;
                        string rowtext = count.ToString();
                        Int32 columncount = 0;
                        foreach (object item in row.ItemArray)
                        {
                            // For columns Name, A and B holding x, 5 and 7 in the first row, the
                            // line is "1      x[A:5,B:7]". A comma follows each pair except the
                            // last, because columncount equals colList.Count only at the last
                            // column.
                            if (columncount == 0)
                            {
                                rowtext = rowtext + "      " + item.ToString() + "[";
                            }
                            else
                            {
                                rowtext = rowtext + colList[columncount - 1] + ":" + item.ToString();
                                if(columncount < colList.Count)
                                    rowtext = rowtext + ",";
                            }
                            columncount++;
                        }
                        // The space after the bracket is removed by the Remove call before the
                        // line is written.
                        rowtext = rowtext + "] ";
                        sw.WriteLine(rowtext.Remove(rowtext.Length - 1, 1));

                    }


                    // Flush and then Close push the buffered text to disk and release the file.
                    // The writer was opened with append false, so it overwrites any existing file,
                    // and it uses Encoding.Default.
                    sw.Flush();
                    sw.Close();
                }
                catch (Exception ex)
                {
                    // Exceptions from the dialog, from opening the file or from writing are shown
                    // in an alert window and not rethrown.
                    ErrorAndAlerts errorbox = new ErrorAndAlerts();
                    errorbox.contentMsg = ex.Message;
                    errorbox.Show();
                }
            }
            else
            {
                // A null table and a table with zero rows get the same "No Data Present" alert,
                // and no dialog is shown.
                ErrorAndAlerts errorbox = new ErrorAndAlerts();
                errorbox.contentMsg = "No Data Present";
                errorbox.Show();
            }

        }
        /// <summary>
        /// Writes one header line of column names, then one comma-separated line per row, using the
        /// same file-name choice and error handling as exportTxt.
        /// </summary>
        public void exportCSV(DataTable dtDataTable)
        {

            if (dtDataTable != null && dtDataTable.Rows.Count > 0)
            {
                try
                {

                    // Create instance of SaveFileDialog
                    SaveFileDialog saveFileDialog = new SaveFileDialog();

                    // Set filter for file extension and default file extension
                    saveFileDialog.Filter = "CSV Files (*.csv)|*.csv";

                    if (isDomainDetails)
                    {
                        saveFileDialog.FileName = "DomainDetails";
                    }

                    else if (isMultiTarget == false)
                    {
                        saveFileDialog.FileName = PersistentUIObjects.lastToolName + "(" + computerDetails.computerName + ")";
                    }
                    else
                    {
                        saveFileDialog.FileName = fileName;
                    }

                    // Display SaveFileDialog by calling ShowDialog method
                    DialogResult result = saveFileDialog.ShowDialog();

                    //If file save name not given then return

                    String res1 = result.ToString();

                    if (res1 != "OK")
                    {
                        return;
                    }



                    //Writing Our List To a Text File
                    StreamWriter sw = new StreamWriter(saveFileDialog.FileName, false);

                    //headers  
                    for (int i = 0; i < dtDataTable.Columns.Count; i++)
                    {
                        // Each header field is the DataColumn's ToString result, which is normally
                        // its column name; header fields are never quoted.
                        sw.Write(dtDataTable.Columns[i]);
                        if (i < dtDataTable.Columns.Count - 1)
                        {
                            sw.Write(",");
                        }
                    }
                    sw.Write(sw.NewLine);

                    foreach (DataRow dr in dtDataTable.Rows)
                    {
                        for (int i = 0; i < dtDataTable.Columns.Count; i++)
                        {
                            // A DBNull cell writes nothing, which leaves an empty field between
                            // its commas.
                            if (!Convert.IsDBNull(dr[i]))
                            {
                                string value = dr[i].ToString();
                                // Only values that contain a comma are wrapped in double quotes,
                                // so a,b becomes "a,b"; all other values are written unchanged.
                                if (value.Contains(","))
                                {
                                    value = String.Format("\"{0}\"", value);
                                    sw.Write(value);
                                }
                                else
                                {
                                    sw.Write(dr[i].ToString());
                                }

                            }
                            // A separator follows every field except the last, so each line has
                            // one fewer comma than there are columns.
                            if (i < dtDataTable.Columns.Count - 1)
                            {
                                sw.Write(",");
                            }
                        }
                        sw.Write(sw.NewLine);
                    }
                    // Closing the writer flushes the remaining text. This StreamWriter is created
                    // without an encoding argument, so it uses its default UTF-8.
                    sw.Close();
                }
                catch (Exception ex)
                {
                    ErrorAndAlerts errorbox = new ErrorAndAlerts();
                    errorbox.contentMsg = ex.Message;
                    errorbox.Show();
                }
            }
            else
            {
                ErrorAndAlerts errorbox = new ErrorAndAlerts();
                errorbox.contentMsg = "No Data Present";
                errorbox.Show();
            }
        }
        /// <summary>
        /// Checks the table for rows and shows a PDF save dialog. The suggested name depends only
        /// on isDomainDetails and falls back to the tool and computer name.
        /// </summary>
        public void ExportToPdf(DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            {

                SaveFileDialog saveFileDialog = new SaveFileDialog();

                // Set filter for file extension and default file extension
                saveFileDialog.Filter = "Pdf Files|*.pdf";

                if (isDomainDetails)
                {
                    saveFileDialog.FileName = "DomainDetails";
                }

                else
                {
                    saveFileDialog.FileName = PersistentUIObjects.lastToolName + "(" + computerDetails.computerName + ")";
                }

                // Display SaveFileDialog by calling ShowDialog method
                DialogResult result = saveFileDialog.ShowDialog();

                // Test result
                String res1 = result.ToString();
                // Returns on any dialog result other than OK.
                if (res1 != "OK")
                {
                    return;
                }

            }
        }
    }

}
