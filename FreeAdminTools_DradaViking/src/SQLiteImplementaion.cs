/*
 * Wraps a SQLite file beside the entry assembly with small helpers that build SQL text from
 * dictionaries and bind the values as parameters. The constructor creates the file on first use,
 * runs CREATE TABLE statements generated from DataDictionary.xml, and seeds default rows. Each
 * helper opens a fresh connection into the shared sqlite_conn field through createConn and closes
 * it in finally, so calls on one instance must not overlap. Insert, update and delete report
 * errors as false, selectWithCriteria as a null or empty table, and Execute drops them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Data;
using System.Data.SQLite;

namespace FreeAdminTools_DradaViking
{
    /// <summary>
    /// Keeps no connection open between calls. Its state is the file path, the current connection
    /// and the first-run flag.
    /// </summary>
    class SQLiteImplementaion
    {
        /// <summary>
        /// Built from the entry assembly's folder rather than the working directory, so the file
        /// sits beside the executable whatever directory it is started from.
        /// </summary>
        string DataBaseName = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\" + "FreeWindowsAdminTools.db";
        SQLiteConnection sqlite_conn;
        /// <summary>
        /// True only when this instance created the file. It drives both the setup and the cleanup
        /// in the catch.
        /// </summary>
        bool createTablesOrNot;

        /// <summary>
        /// Creates the file and seeds it only when it is missing. Any exception, such as a failed
        /// seed insert, is swallowed, and a file created in this run is then removed so setup
        /// runs again on the next start.
        /// </summary>
        public SQLiteImplementaion()
        {
            try
            {
                if (!File.Exists(DataBaseName))
                {
                    // The empty file is closed at once so SQLite can open it; SQLite treats a
                    // zero-length file as a new database.
                    FileStream stream = File.Create(DataBaseName);
                    stream.Close();
                    createTablesOrNot = true;

                }
                if (createTablesOrNot)
                {
                    // Tables must exist before the seed inserts, which write into the Tools table
                    // and the tables used below.
                    createTables();
                    // Insert_threeTools ignores Insert's bool result, so a rejected seed row does
                    // not stop setup.
                    Insert_threeTools(100, "ShutdownOrRestart", "ToApplyShutdownOrRestartOnTargetComputer");
                    Insert_threeTools(101, "GpoUpdate", "ToApplyGroupPolicyOnTargetComputer");
                    Insert_threeTools(102, "WakeOnLan", "ToApplyWakeOnLanOnTargetComputer");
                    DataBase db = new DataBase();
                    createConn();
                    // -1 counts as failure, and any other id has its sign dropped, so -7 becomes 7
                    // before it is used for the custom group.
                    int groupId=db.insertIntoResourceTable("Default Group", "Custom_Group", 4, 1, 1);
                    if (groupId != -1)
                    {
                        groupId = Math.Abs(groupId);
                        db.insertIntoCustomGroup(groupId, 1, "customGroup", 0);
                    }
                    sqlite_conn.Close();
                }
            }
            catch (Exception)
            {
                // A file created in this run that was not fully set up is removed, so setup runs
                // again on the next start.
                if (createTablesOrNot)
                {
                    try
                    {
                        // The connection is closed before the delete, since an open handle can
                        // keep the file from being removed.
                        if (sqlite_conn != null)
                            sqlite_conn.Close();
                        File.Delete(DataBaseName);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Replaces sqlite_conn with a newly opened connection that enforces foreign keys. The
        /// previous object is not closed here, so every caller closes the connection in finally.
        /// </summary>
        void createConn()
        {
            sqlite_conn = new SQLiteConnection("Data Source=" + DataBaseName + ";" + "foreign keys=true;Read Only=False;");
            sqlite_conn.Open();
        }

        void Insert_threeTools(int toolId,String toolName,String Desc)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            values.Add("TOOL_ID", toolId);
            values.Add("TOOL_NAME",toolName);
            values.Add("DESCRIPTION", Desc);
            Insert("Tools", values);
        }
        /// <summary>
        /// Runs one statement with no parameters and no result. Any error is dropped, so
        /// createTables carries on with later statements after a failed one.
        /// </summary>
        public void Execute(string sqlQuery)
        {
            try
            {
                createConn();
                SQLiteCommand sqlite_cmd1 = sqlite_conn.CreateCommand();
                sqlite_cmd1.CommandText = sqlQuery;
                sqlite_cmd1.ExecuteNonQuery();       
            }
            catch (Exception)
            {
                
            }

            finally
            {
                // Closes the connection whether or not the statement ran.
                sqlite_conn.Close();
            }
        }

        /// <summary>
        /// Turns DataDictionary.xml, read from the entry assembly's folder, into one CREATE TABLE
        /// statement per table element. Each statement is finished when the next table starts, or
        /// after the loop for the last one. The elements must appear in this order: columns, then
        /// primary-key columns, then foreign keys. Each column ends in a comma, and the next clause
        /// or the closing ")" consumes that trailing comma.
        /// </summary>
        public void createTables()
        {
            var sBuilder = new StringBuilder();
            var fKey_ReferenceTableName = "";
            // The counters are reset per table. primaryKeyCount shows whether a PRIMARY KEY( list
            // is open, foreignKeyCount whether a foreign key has already closed it, and tableCount
            // whether an earlier statement is still waiting to be finished.
            int primaryKeyCount = 0, foreignKeyCount = 0, tableCount = 0;
            var sqlBuilders = new List<string>();
            using (XmlReader reader = XmlReader.Create(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "DataDictionary.xml")))
            {
                // ReadInnerXml leaves the reader on the node after the element's end tag, and the
                // loop's next Read steps past that node. An element directly after one read this
                // way must therefore be separated from it by whitespace, or it is skipped.
                while (reader.Read())
                    if (reader.NodeType == XmlNodeType.Element && reader.IsStartElement() == true)
                        switch (reader.Name)
                        {
                            case "table":
                                if (tableCount > 0)
                                {
                                    // Closes an open PRIMARY KEY( list unless a foreign-key
                                    // element has already closed it.
                                    if (primaryKeyCount > 0 && foreignKeyCount == 0)
                                        sBuilder.Append(")");
                                    // A table with no keys drops the trailing comma of its last
                                    // column type.
                                    if (primaryKeyCount == 0 && foreignKeyCount == 0 && sBuilder.Length > 0)
                                        sBuilder.Length--;
                                    // The finished statement is stored and run only after all
                                    // tables are read.
                                    sBuilder.Append(");");
                                    sqlBuilders.Add(sBuilder.ToString());
                                }

                                primaryKeyCount = 0;
                                foreignKeyCount = 0;
                                sBuilder = new StringBuilder();
                                var tableName = reader["name"];
                                if (!String.IsNullOrEmpty(tableName))
                                {
                                    sBuilder.Append("CREATE TABLE ");
                                    sBuilder.Append(tableName);
                                    sBuilder.Append(" (");
                                }
                                tableCount++;

                                break;

                            case "column":
                                var columnName = reader["name"];
                                if (String.IsNullOrEmpty(columnName)) break;
                                sBuilder.Append(columnName);
                                sBuilder.Append(" ");
                                break;

                            case "data-type":
                                var dataTypeXml = reader.ReadInnerXml();
                                if (String.IsNullOrEmpty(dataTypeXml)) break;
                                sBuilder.Append(dataTypeXml);
                                sBuilder.Append(",");
                                break;

                            // Example: columns a INTEGER and b TEXT with primary-key-column a give
                            // CREATE TABLE T (a INTEGER,b TEXT,PRIMARY KEY(a)); and a second key
                            // column b is joined with a comma to give PRIMARY KEY(a,b).
                            case "primary-key-column":
                                if (primaryKeyCount > 0)
                                    sBuilder.Append(",");
                                var primaryKeyXml = reader.ReadInnerXml();
                                if (String.IsNullOrEmpty(primaryKeyXml)) break;
                                if (primaryKeyCount == 0)
                                    sBuilder.Append("PRIMARY KEY(");
                                sBuilder.Append(primaryKeyXml);
                                primaryKeyCount++;
                                break;

                            case "foreign-key":
                                if (primaryKeyCount > 0 && foreignKeyCount == 0)
                                    sBuilder.Append(")");
                                var fkName = reader["name"];
                                // The reference table is kept for the fk-local-column element that
                                // follows, so that element must come after this one.
                                fKey_ReferenceTableName = reader["reference-table-name"];
                                foreignKeyCount++;
                                break;

                            // Example: after PRIMARY KEY(a), a foreign key to R with local column
                            // b, reference column id and constraint ON DELETE CASCADE appends
                            // ,FOREIGN KEY(b) REFERENCES R(id) ON DELETE CASCADE. The leading
                            // comma comes from the check below, because the text ends in ")".
                            case "fk-local-column":
                                var fkLocalColumn = reader.ReadInnerXml();
                                if (String.IsNullOrEmpty(fkLocalColumn) || String.IsNullOrEmpty(fKey_ReferenceTableName)) break;
                                // With no primary key before it, the last column's comma separates
                                // the first FOREIGN KEY clause.
                                if (sBuilder[sBuilder.Length - 1] != ',')
                                    sBuilder.Append(",");
                                sBuilder.Append("FOREIGN KEY(");
                                sBuilder.Append(fkLocalColumn);
                                sBuilder.Append(") REFERENCES ");
                                sBuilder.Append(fKey_ReferenceTableName);
                                sBuilder.Append("(");
                                break;

                            // Closes the parenthesis that fk-local-column opened after the
                            // reference table name.
                            case "fk-reference-column":
                                var fkReferenceColumn = reader.ReadInnerXml();
                                if (String.IsNullOrEmpty(fkReferenceColumn)) break;
                                sBuilder.Append(fkReferenceColumn);
                                sBuilder.Append(")");
                                break;

                            // Constraint text is appended as given, after a space, following the
                            // reference.
                            case "fk-constraints":
                                var constraintsXml = reader.ReadInnerXml();
                                if (!String.IsNullOrEmpty(constraintsXml))
                                {
                                    sBuilder.Append(" ");
                                    sBuilder.Append(constraintsXml);
                                }
                                break;
                        }
            }

            // The last table has no following table element to finish it, so the same closing
            // steps run here. An empty builder, meaning no table was read, adds no statement.
            if (sBuilder.Length > 0)
            {
                if (primaryKeyCount > 0 && foreignKeyCount == 0)
                    sBuilder.Append(")");
                if (primaryKeyCount == 0 && foreignKeyCount == 0)
                {
                    // The same as dropping the last character, which is the trailing comma of the
                    // last column type.
                    var temp = sBuilder.ToString().Substring(0, sBuilder.Length - 1);
                    sBuilder.Remove(0, sBuilder.Length);
                    sBuilder.Append(temp);
                }
                sBuilder.Append(");");
                sqlBuilders.Add(sBuilder.ToString());
            }

            // Statements run in document order, each through Execute on its own connection, and
            // failures are dropped.
            foreach (string sb in sqlBuilders)
                Execute(sb);
        }

        public bool Insert(string tableName, Dictionary<string, object> dic)
        {
            bool result = false;

            if (dic != null)
            {
                var firstSB = new StringBuilder();
                var lastSB = new StringBuilder();

                foreach (KeyValuePair<string, object> entry in dic)
                {
                    // The first key also writes the statement head, so an empty dictionary
                    // produces no INSERT text; the command then fails and false is returned.
                    if (firstSB.Length == 0)
                    {
                        firstSB.Append("INSERT INTO ");
                        firstSB.Append(tableName);
                        firstSB.Append("(");
                    }
                    else
                    {
                        firstSB.Append(",");
                    }
                    // Backticks quote each column name, which SQLite accepts as identifier quotes.
                    firstSB.Append("`");
                    firstSB.Append(entry.Key);
                    firstSB.Append("`");

                    if (lastSB.Length == 0)
                    {
                        lastSB.Append(" VALUES(");
                    }
                    else
                    {
                        lastSB.Append(", ");
                    }
                    lastSB.Append("@v");
                    lastSB.Append(entry.Key);
                }

                firstSB.Append(") ");
                lastSB.Append(");");

                try
                {
                    createConn();
                    SQLiteCommand insertSQL = sqlite_conn.CreateCommand();
                    insertSQL.CommandText = firstSB.ToString() + lastSB.ToString();

                    foreach (KeyValuePair<string, object> entry in dic)
                    {
                        insertSQL.Parameters.AddWithValue("@v" + entry.Key, entry.Value);
                    }

                    insertSQL.ExecuteNonQuery();
                    // True means the statement ran without an exception.
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
                finally
                {
                    // Closes the connection whether or not the insert succeeded.
                    sqlite_conn.Close();
                }
            }
            return result;
        }


        public DataTable selectWithCriteria(string tableName, Dictionary<string, object> dic)
        {
            DataTable dbDataTable = null;
            if (dic != null)
            {
                var sBuilder = new StringBuilder();
                var whereCriteriaSB = new StringBuilder();
                var parameters = new List<object>();

                foreach (KeyValuePair<string, object> entry in dic)
                {
                    if (sBuilder.Length == 0)
                    {
                        sBuilder.Append("SELECT * FROM ");
                        sBuilder.Append(tableName);
                        sBuilder.Append(" WHERE ");
                    }
                    else
                    {
                        sBuilder.Append(" AND ");
                    }
                    sBuilder.Append(entry.Key);
                    sBuilder.Append("=");
                    sBuilder.Append("@p" + parameters.Count);
                    parameters.Add(entry.Value);

                }
                if (sBuilder.Length == 0)
                {
                    sBuilder.Append("SELECT * FROM ");
                    sBuilder.Append(tableName);
                }

                sBuilder.Append(";");
                try
                {
                    createConn();
                    // The table is created only after the connection opens, so a failed open
                    // returns null while a failed query returns this empty table.
                    dbDataTable = new DataTable();
                    SQLiteCommand selectSQL = sqlite_conn.CreateCommand();

                    selectSQL.CommandText = sBuilder.ToString();
                    for (int index = 0; index < parameters.Count; index++)
                    {
                        selectSQL.Parameters.AddWithValue("@p" + index, parameters[index]);
                    }

                    SQLiteDataReader sqlite_datareader = selectSQL.ExecuteReader();
                    // Load copies the column schema and every row from the reader into the table.
                    dbDataTable.Load(sqlite_datareader);

                }
                catch (Exception)
                {

                }
                finally
                {
                    sqlite_conn.Close();
                }
            }

            return dbDataTable;
        }

        public bool updateWithCriteria(string tableName, Dictionary<string, object> dic, Dictionary<string, object> condition)
        {
            bool result = false;
            if (dic != null)
            {
                var sBuilder = new StringBuilder();
                var whereCriteriaSB = new StringBuilder();
                var parameters = new List<object>();

                foreach (KeyValuePair<string, object> entry in dic)
                {
                    if (sBuilder.Length == 0)
                    {
                        sBuilder.Append("UPDATE ");
                        sBuilder.Append(tableName);
                        sBuilder.Append(" SET ");
                    }
                    else
                    {
                        sBuilder.Append(",");
                    }
                    sBuilder.Append(entry.Key);
                    sBuilder.Append("=");
                    sBuilder.Append("@p" + parameters.Count);
                    parameters.Add(entry.Value);

                }

                int count = 0;
                // condition is used outside the try, so if it is null the exception reaches the
                // caller instead of becoming false.
                foreach (KeyValuePair<string, object> entry in condition)
                {
                    if (count == 0)
                    {
                        sBuilder.Append(" WHERE ");
                    }
                    else
                    {
                        sBuilder.Append(" AND ");
                    }
                    sBuilder.Append(entry.Key);
                    sBuilder.Append("=");
                    sBuilder.Append("@p" + parameters.Count);
                    parameters.Add(entry.Value);
                    count++;
                }

                sBuilder.Append(";");
                try
                {
                    createConn();
                    SQLiteCommand selectSQL = sqlite_conn.CreateCommand();

                    selectSQL.CommandText = sBuilder.ToString();
                    for (int index = 0; index < parameters.Count; index++)
                    {
                        selectSQL.Parameters.AddWithValue("@p" + index, parameters[index]);
                    }
                    selectSQL.ExecuteNonQuery();
                    // True means the statement ran, even if no row matched.
                    result=true;
                }
                catch (Exception)
                {
                    result = false;
                }

                finally
                {
                    sqlite_conn.Close();
                }
            }
            return result;
        }

        public bool deleteWithCriteria(string tableName, Dictionary<string, object> dic)
        {
            bool result = false;
            if (dic != null)
            {
                var sBuilder = new StringBuilder();
                var whereCriteriaSB = new StringBuilder();
                var parameters = new List<object>();

                foreach (KeyValuePair<string, object> entry in dic)
                {
                    if (sBuilder.Length == 0)
                    {
                        sBuilder.Append("DELETE FROM ");
                        sBuilder.Append(tableName);
                        sBuilder.Append(" WHERE ");
                    }
                    else
                    {
                        sBuilder.Append(" AND ");
                    }
                    sBuilder.Append(entry.Key);
                    sBuilder.Append("=");
                    sBuilder.Append("@p" + parameters.Count);
                    parameters.Add(entry.Value);

                }
                if (sBuilder.Length == 0)
                {
                    sBuilder.Append("DELETE FROM ");
                    sBuilder.Append(tableName);
                }

                sBuilder.Append(";");
                try
                {
                    createConn();
                    SQLiteCommand selectSQL = sqlite_conn.CreateCommand();

                    selectSQL.CommandText = sBuilder.ToString();
                    for (int index = 0; index < parameters.Count; index++)
                    {
                        selectSQL.Parameters.AddWithValue("@p" + index, parameters[index]);
                    }
                    selectSQL.ExecuteNonQuery();
                    // True means the statement ran, even if no row matched.
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }

                finally
                {
                    // Closes the connection whether or not the delete succeeded.
                    sqlite_conn.Close();
                }
            }
            return result;
        }
        }
}
