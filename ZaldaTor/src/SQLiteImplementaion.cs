/*
 * Keeps a SQLite database file next to the running executable and offers table creation, insert,
 * select, update and delete built from dictionaries of column names and values. The constructor
 * creates the file, the schema from DataDictionary.xml and a few seed rows, but only when the file
 * is missing. Each query method opens a fresh connection through createConn, stores it in the
 * shared sqlite_conn field, runs one statement and closes it in finally, so no connection stays
 * open between calls. Values are bound as parameters, while table and column names go into the SQL
 * text as given.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;

using System.IO;
using System.Xml;
using System.Reflection;

namespace ZaldaTor
{
    class SQLiteImplementaion
    {
        /// <summary>
        /// Reassigned by every createConn call; each method uses it only between its own open and
        /// close.
        /// </summary>
        private SQLiteConnection sqlite_conn;
        /// <summary>
        /// Set only when the constructor had to create the file; the catch uses it to decide
        /// whether to delete that file.
        /// </summary>
        private bool createTablesOrNot = false;
        /// <summary>
        /// The database lives beside the entry assembly, not in the working directory.
        /// </summary>
        private string DataBaseName = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location)+"\\FreeWindowsAdminTools.db";

        public SQLiteImplementaion()
        {
            try
            {
                // Schema and seed rows are written only when the file did not exist; if creation
                // throws, the file is removed so the next start runs setup again.
                if (!File.Exists(DataBaseName))
                {
                    // An empty file is created and closed at once, so the later connections open
                    // an existing file whose schema comes from createTables.
                    FileStream fs = File.Create(DataBaseName);
                    fs.Close();
                    createTablesOrNot = true;
                }
                if (createTablesOrNot)
                {
                    //create tables with the help of dictionary file
                    this.createTables();
                    // Seed rows use the fixed tool ids 100 to 102. Insert reports failure by
                    // returning false rather than throwing, so a failed seed row does not trigger
                    // the cleanup in the catch.
                    Insert_threeTools(100, "ShutdownOrRestart", "ToApplyShutdownOrRestartOnTargetComputer");
                    Insert_threeTools(101, "GpoUpdate", "ToApplyGroupPolicyOnTargetComputer");
                    Insert_threeTools(102, "WakeOnLan", "ToApplyWakeOnLanOnTargetComputer");

                    DataBase db = new DataBase();

                    // This connection stays open around the DataBase calls and is closed at the
                    // end of the block.
                    this.createConn();
                    int resID = db.insertIntoResourceTable("Default Group","Custom_Group",4,1,1);
                   
                    // -1 is treated as failure and skips the custom group row. Any other id is
                    // made positive with Math.Abs before use, so -7 becomes 7.
                    if (resID != -1)
                    {
                        resID = Math.Abs(resID);
                        db.insertIntoCustomGroup(resID,1,"customGroup",0);
                    
                    }
                    sqlite_conn.Close();
                }
            }
            catch (Exception ex)
            {
                if (createTablesOrNot)
                {
                    try
                    {
                        if (sqlite_conn != null)
                        {
                            sqlite_conn.Close();
                        }
                        File.Delete(DataBaseName);
                    }
                    catch (Exception)
                    {
                    }
                }
                MessageBox.Show(ex.Message.ToString());
            }

        }

        private void createConn()
        {

            // foreign keys=true turns on foreign-key enforcement for this connection, so the
            // REFERENCES clauses written by createTables are checked on insert, update and delete.
            sqlite_conn = new SQLiteConnection("Data Source=" + DataBaseName + ";foreign keys=true;Read Only=False;");
            sqlite_conn.Open();
        }

        private void Insert_threeTools(int toolId, string toolName, string Desc)
        {
            Dictionary<String, Object> dic1 = new Dictionary<string, object>();
            dic1.Add("TOOL_ID", toolId);
            dic1.Add("TOOL_NAME", toolName);
            dic1.Add("DESCRIPTION", Desc);
            Insert("Tools", dic1);
        }


        /// <summary>
        /// Runs one statement without results on its own connection. Errors are shown in a message
        /// box and not rethrown, so Execute returns normally either way.
        /// </summary>
        public void Execute(string sqlQuery)
        {
            try
            {
                
                createConn();
                SQLiteCommand cmd = sqlite_conn.CreateCommand();
                cmd.CommandText = sqlQuery;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlite_conn.Close();
            }
        }
        //CALL THIS METHOD ONLY IF NOT EXIST WHILE CREATING CONNECTION
        public void createTables()
        {
            // Builds one CREATE TABLE per table element of DataDictionary.xml, read from the
            // executable's folder, by appending fragments in document order; the element order in
            // the file therefore decides the SQL.
            StringBuilder sb = null;
            String referenceTable = "";
            // countPk and countFk count the key columns and foreign keys of the current table;
            // they decide how the pending text is closed when the next table starts or the file
            // ends.
            int countPk = 0;
            int countFk = 0;
            int tableCount = 0;
            List<String> listOfQueryToCreateTable = new List<string>();
            using (XmlReader reader = XmlReader.Create(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "DataDictionary.xml")))
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element && reader.IsStartElement())
                    {
                        switch (reader.Name)
                        {
                            case "table":
                                // A new table element finishes the previous one. Columns id
                                // INTEGER and name TEXT with primary key id build CREATE TABLE A
                                // (id INTEGER,name TEXT,PRIMARY KEY(id, which gets ) and then );
                                // here. A table with no keys, such as CREATE TABLE B (x TEXT,
                                // loses its trailing comma and gets );.
                                if (tableCount > 0)
                                {
                                    if (countPk > 0 && countFk == 0)
                                    {
                                        sb.Append(")");
                                    }
                                    if (countPk == 0 && countFk == 0)
                                    {
                                        sb.Remove(sb.Length - 1, 1);
                                    }
                                    sb.Append(");");
                                    listOfQueryToCreateTable.Add(sb.ToString());//store no of create query which are to be executed
                                }
                                countPk = 0;
                                countFk = 0;
                                // A fresh builder per table; a table element without a name leaves
                                // it holding only what later elements append.
                                sb = new StringBuilder();
                                string tablename = reader["name"];
                                if (!String.IsNullOrEmpty(tablename))
                                {
                                    sb.Append("CREATE TABLE ");
                                    sb.Append(tablename);
                                    sb.Append(" (");
                                }
                                tableCount++;
                                break;

                            case "column":
                                string columnName = reader["name"];
                                if (string.IsNullOrEmpty(columnName))
                                {
                                    break;
                                }

                                // Writes the column name and a space; the following data-type
                                // element completes the definition.
                                sb.Append(columnName);
                                sb.Append(" ");

                                break;

                            case "data-type":

                                string datatype = reader.ReadInnerXml();
                                if (string.IsNullOrEmpty(datatype))
                                {
                                    break;
                                }

                                sb.Append(datatype);
                                // Each column ends with a comma; it is trimmed when the table has
                                // neither keys nor foreign keys, and serves as the separator before
                                // a first FOREIGN KEY clause that has no primary key before it.
                                sb.Append(",");

                                break;

                            case "primary-key-column":

                                // Second and later key columns are comma-separated inside one
                                // PRIMARY KEY( list, so a then b gives PRIMARY KEY(a,b. The
                                // closing parenthesis is added by the first foreign key or when
                                // the table ends.
                                if (countPk > 0)
                                {
                                    sb.Append(",");
                                }
                                string pkcolumn = reader.ReadInnerXml();
                                if (string.IsNullOrEmpty(pkcolumn))
                                {
                                    break;
                                }

                                if (countPk == 0)
                                {
                                    sb.Append("PRIMARY KEY(");
                                }
                                sb.Append(pkcolumn);
                                countPk++;

                                break;

                            case "foreign-key":

                                // The first foreign key closes an open PRIMARY KEY list, which is
                                // why the end-of-table code adds ) only when countFk is 0.
                                if (countPk > 0 && countFk == 0)
                                {
                                    sb.Append(")");
                                }
                                string fkname = reader["name"];
                                // The referenced table name is kept for the fk-local-column
                                // elements that follow, which are skipped when it is empty.
                                referenceTable = reader["reference-table-name"];
                                countFk++;
                                break;

                            case "fk-local-column":

                                string fkLocalColumns = reader.ReadInnerXml();
                                if (string.IsNullOrEmpty(fkLocalColumns) || String.IsNullOrEmpty(referenceTable))
                                {
                                    break;
                                }
                                // Adds a separator only when the text does not already end in a
                                // comma. After PRIMARY KEY(id) this gives PRIMARY KEY(id),FOREIGN
                                // KEY(gid) REFERENCES G(, and the reference column then appends
                                // id).
                                if (sb[sb.Length - 1] != ',')
                                {
                                    sb.Append(",");
                                }
                                sb.Append("FOREIGN KEY(");
                                sb.Append(fkLocalColumns);
                                sb.Append(") REFERENCES ");
                                sb.Append(referenceTable);
                                sb.Append("(");
                                break;

                            case "fk-reference-column":

                                string fkRefColumns = reader.ReadInnerXml();
                                if (string.IsNullOrEmpty(fkRefColumns))
                                {
                                    break;
                                }
                                sb.Append(fkRefColumns);
                                sb.Append(")");
                                break;

                            case "fk-constraints":

                                // Any constraint text is appended after the reference with a
                                // leading space, for example an ON DELETE clause.
                                string constraint = reader.ReadInnerXml();
                                if (!String.IsNullOrEmpty(constraint))
                                {
                                    sb.Append(" ");
                                    sb.Append(constraint);
                                }
                                break;

                        }
                    }
                }
                // Closes the last table with the same rules as the table case, since no following
                // table element triggers it.
                if (sb.Length > 0)
                {
                    if (countPk > 0 && countFk == 0)
                    {
                        sb.Append(")");


                    }
                    if (countPk == 0 && countFk == 0)
                    {
                        String temp = sb.ToString().Substring(0, sb.Length - 1);
                        sb.Remove(0,sb.Length);
                        sb.Append(temp);
                    }
                    sb.Append(");");
                    listOfQueryToCreateTable.Add(sb.ToString());//store no of create query which are to be executed
                }
            }
            // Statements run after the XML reader is closed, in file order and each through
            // Execute on its own connection. Because Execute does not rethrow, a failing CREATE
            // does not stop the later ones.
            foreach (String query in listOfQueryToCreateTable)
            {//execute create query's which are there in list
                Execute(query);
            }
        }


        /// <summary>
        /// Returns true only when the statement ran; null input returns false without opening a
        /// connection.
        /// </summary>
        public bool Insert(string tableName, Dictionary<String, Object> dic)
        {
            bool status = false;
            if (dic != null)
            {
                StringBuilder query1 = new StringBuilder();
                StringBuilder query2 = new StringBuilder();
                SQLiteCommand cmd = null;

                // Builds the column list and the parameter list together. For TOOL_ID, TOOL_NAME
                // and DESCRIPTION on Tools, the text is INSERT INTO
                // Tools(`TOOL_ID`,`TOOL_NAME`,`DESCRIPTION`)  VALUES(@vTOOL_ID, @vTOOL_NAME,
                // @vDESCRIPTION);.
                foreach (KeyValuePair<string, object> items in dic)
                {
                    if (query1.Length == 0)
                    {
                        query1.Append("INSERT INTO ");
                        query1.Append(tableName);
                        query1.Append("(");
                    }
                    else
                    {
                        query1.Append(",");
                    }
                    query1.Append("`");
                    query1.Append(items.Key);
                    query1.Append("`");


                    if (query2.Length == 0)
                    {
                        query2.Append(" VALUES(");
                    }
                    else
                    {
                        query2.Append(", ");
                    }
                    // Parameter names are @v plus the key, so each key has to work both as a
                    // backtick-quoted column name and inside a parameter name.
                    query2.Append("@v");
                    query2.Append(items.Key);
                }
                // An empty dictionary leaves only ) and ); here, which SQLite rejects, so the
                // catch returns false.
                query1.Append(") ");
                query2.Append(");");
                try
                {
                    createConn();
                    cmd = sqlite_conn.CreateCommand();
                    cmd.CommandText = query1.ToString() + query2.ToString();
                    foreach (KeyValuePair<string, object> items in dic)
                    {
                        cmd.Parameters.AddWithValue("@v" + items.Key, items.Value);
                    }
                    cmd.ExecuteNonQuery();
                    status = true;


                }
                catch (Exception)
                {
                    // The error is not shown; the false return is the only signal.
                    status = false;
                }
                finally
                {
                    sqlite_conn.Close();
                }
            }
            return status;
        }

        /// <summary>
        /// Returns null for a null dictionary or when opening the connection fails. After a later
        /// failure the message box is shown and the table, possibly empty, is returned.
        /// </summary>
        public DataTable selectWithCriteria(string tableName, Dictionary<String, Object> dic)
        {
            DataTable dt = null;
            if (dic != null)
            {
                StringBuilder query1 = new StringBuilder();
                StringBuilder query2 = new StringBuilder();
                Dictionary<String, Object> parameters = new Dictionary<string, object>();

                // Each key becomes key=@pN, with N counting from 0. TOOL_ID 100 gives SELECT *
                // FROM Tools WHERE TOOL_ID=@p0; with @p0 bound to 100.
                foreach (KeyValuePair<string, object> items in dic)
                {
                    if (query1.Length == 0)
                    {
                        query1.Append("SELECT * FROM ");
                        query1.Append(tableName);
                        query1.Append(" WHERE ");
                    }
                    else
                    {
                        query1.Append(" AND ");
                    }
                    query1.Append(items.Key);
                    query1.Append("=");
                    string paramName = "@p" + parameters.Count;
                    query1.Append(paramName);
                    parameters.Add(paramName, items.Value);


                }
                // An empty dictionary selects every row of the table.
                if (query1.Length == 0)
                {
                    query1.Append("SELECT * FROM ");
                    query1.Append(tableName);
                }
                query1.Append(";");
                try
                {
                    createConn();
                    dt = new DataTable();
                    SQLiteCommand cmd = sqlite_conn.CreateCommand();
                    cmd.CommandText = query1.ToString();
                    foreach (KeyValuePair<string, object> param in parameters)
                    {
                        cmd.Parameters.AddWithValue(param.Key, param.Value);
                    }
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    // The table is filled before finally closes the connection, so the returned
                    // DataTable does not need it.
                    dt.Load(reader);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
                finally
                {
                    sqlite_conn.Close();
                }

            }
            return dt;
        }

        /// <summary>
        /// Runs caller-built SQL as given, binding its @names from parameters when there are any;
        /// null or empty input returns null.
        /// </summary>
        public DataTable selectWithJoin(String query, Dictionary<String, Object> parameters = null)
        {
            DataTable dt = null;
         
                if (!string.IsNullOrEmpty(query))
                {
                    try
                    {
                        createConn();
                        dt = new DataTable();
                        SQLiteCommand cmd = sqlite_conn.CreateCommand();
                        cmd.CommandText = query.ToString();
                        if (parameters != null)
                        {
                            foreach (KeyValuePair<string, object> param in parameters)
                            {
                                cmd.Parameters.AddWithValue(param.Key, param.Value);
                            }
                        }
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        dt.Load(reader);

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }
                    finally
                    {
                        sqlite_conn.Close();
                    }

                }
            return dt;
        }

        public bool updateWithCriteria(string tableName, Dictionary<String, Object> dic, Dictionary<String, Object> condition)
        {
            bool status = false;
            if (dic != null)
            {
                StringBuilder query1 = new StringBuilder();
                StringBuilder query2 = new StringBuilder();
                Dictionary<String, Object> parameters = new Dictionary<string, object>();

                foreach (KeyValuePair<string, object> items in dic)
                {
                    if (query1.Length == 0)
                    {
                        query1.Append("UPDATE ");
                        query1.Append(tableName);
                        query1.Append(" SET ");
                    }
                    else
                    {
                        query1.Append(",");
                    }
                    query1.Append(items.Key);
                    query1.Append("=");
                    string paramName = "@p" + parameters.Count;
                    query1.Append(paramName);
                    // A value whose ToString is empty is bound as the string "" instead of the
                    // object itself; null values are bound as given.
                    if (items.Value != null && items.Value.ToString().Equals(""))
                    {
                        parameters.Add(paramName, "");
                    }
                    else
                    {
                        parameters.Add(paramName, items.Value);
                    }
                }
                int count = 0;
                // condition must not be null, since this loop runs outside the try. An empty
                // condition adds no WHERE and updates every row.
                foreach (KeyValuePair<string, object> cond in condition)
                {
                    if (count == 0)
                    {
                        query1.Append(" WHERE ");
                    }
                    else
                    {
                        query1.Append(" AND ");
                    }
                    query1.Append(cond.Key);
                    query1.Append("=");
                    string condParamName = "@p" + parameters.Count;
                    query1.Append(condParamName);
                    parameters.Add(condParamName, cond.Value);
                    count++;
                }
                query1.Append(";");
                try
                {
                    createConn();
                    SQLiteCommand cmd = sqlite_conn.CreateCommand();
                    cmd.CommandText = query1.ToString();
                    foreach (KeyValuePair<string, object> param in parameters)
                    {
                        cmd.Parameters.AddWithValue(param.Key, param.Value);
                    }
                    cmd.ExecuteNonQuery();
                    status = true;

                }
                catch (Exception ex)
                {
                    // A failed update is shown in a message box as well as returning false, unlike
                    // Insert and deleteWithCriteria.
                    status = false;
                    MessageBox.Show(ex.Message.ToString());
                }
                finally
                {
                    sqlite_conn.Close();
                }
            }
            return status;
        }

        /// <summary>
        /// Returns false for null input or for any failure, without showing the error.
        /// </summary>
        public bool deleteWithCriteria(string tableName, Dictionary<String, Object> dic)
        {
            bool status = false;
            if (dic != null)
            {
                StringBuilder query1 = new StringBuilder();
                StringBuilder query2 = new StringBuilder();
                Dictionary<String, Object> parameters = new Dictionary<string, object>();

                // Builds the same key=@pN joined by AND filter as selectWithCriteria, numbering
                // from @p0.
                foreach (KeyValuePair<string, object> items in dic)
                {
                    if (query1.Length == 0)
                    {
                        query1.Append("DELETE FROM ");
                        query1.Append(tableName);
                        query1.Append(" WHERE ");
                    }
                    else
                    {
                        query1.Append(" AND ");
                    }
                    query1.Append(items.Key);
                    query1.Append("=");
                    string paramName = "@p" + parameters.Count;
                    query1.Append(paramName);
                    parameters.Add(paramName, items.Value);
                }
                // An empty dictionary produces DELETE FROM table; which removes every row.
                if (query1.Length == 0)
                {
                    query1.Append("DELETE FROM ");
                    query1.Append(tableName);
                }
                query1.Append(";");
                try
                {
                    createConn();
                    SQLiteCommand cmd = sqlite_conn.CreateCommand();
                    cmd.CommandText = query1.ToString();
                    foreach (KeyValuePair<string, object> param in parameters)
                    {
                        cmd.Parameters.AddWithValue(param.Key, param.Value);
                    }
                    cmd.ExecuteNonQuery();
                    status = true;

                }
                catch (Exception)
                {
                    status = false;
                }
                finally
                {
                    sqlite_conn.Close();
                }
            }
            return status;
        }
    }


}
