/*
 * Builds a SQL statement line by line, gathers parameters for whichever provider the connection
 * is, runs it through a data adapter into a DataTable, and copies rows onto objects by reflection.
 * Callers add text with Add and values with AddParam, then call Execute. CreateAdapter builds the
 * command and adapter from the text and parameters as they stand at that moment, and through
 * m_DataAdapterCreated it does so only once until Clear is called. After Execute, DataTable and
 * ToList read the results; to write back, BuildCommands must come before Update. Only
 * SqlConnection and OdbcConnection are handled, and any other connection type gets
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Data.Odbc;
using System.Reflection;
using System.Linq.Expressions;
using System.Linq;
using System.Threading;

namespace QUAVOVEX.Common
{
    public class ncSqlQuery
    {
        protected string m_QueryString;
        protected DbConnection m_SQLConnection;
        protected DbTransaction m_SQLTransaction;
        protected DataTable m_DataTable;
        protected DbDataAdapter m_DataAdapter;
        /// <summary>
        /// Set once CreateAdapter or BuildCommands has built the adapter. While it is true, later
        /// Add or AddParam calls do not reach the command until Clear resets it.
        /// </summary>
        protected bool m_DataAdapterCreated;

        public DataTable DataTable
        {
            get
            {
                return m_DataTable;
            }
        }

        public System.Data.Common.DbDataAdapter DataAdapter
        {
            get
            {
                return m_DataAdapter;
            }
        }

        /// <summary>
        /// Kept in the order added. For ODBC this is the order in which the "?" marks are bound, so
        /// parameters must be added in the order their names appear in the query text.
        /// </summary>
        protected List<System.Data.Common.DbParameter> m_SQLParams = new List<System.Data.Common.DbParameter>();

        public List<System.Data.Common.DbParameter> SQLParams
        {
            get
            {
                return m_SQLParams;
            }
        }

        public string QueryString
        {
            get
            {
                return m_QueryString;
            }
        }

        /// <summary>
        /// When set, CreateAdapter calls this stored procedure and the query text is not used as
        /// the command text.
        /// </summary>
        public string ProcName { get; set; }

        public ncSqlQuery(DbConnection SQLConnection)
        {
            m_SQLConnection = SQLConnection;
            m_DataAdapterCreated = false;
            // Starts from empty text and no parameters, the same state that Clear gives for reuse.
            Clear();
        }

        public ncSqlQuery(DbConnection SQLConnection, DbTransaction aSQLTransaction)
        {
            m_SQLConnection = SQLConnection;
            m_SQLTransaction = aSQLTransaction;
            m_DataAdapterCreated = false;
            Clear();
        }

        /// <summary>
        /// Resets the text, the parameters and the adapter flag, so the next Execute builds a new
        /// command. The DataTable object keeps its columns but loses its rows, and ProcName, the
        /// connection and the transaction are left as they are.
        /// </summary>
        public void Clear()
        {
            m_QueryString = "";
            if (m_DataTable != null)
            {
                m_DataTable.Clear();
            }
            m_DataAdapterCreated = false;
            m_SQLParams.Clear();
        }

        public void Add(string SQLString)
        {
            // Each piece ends with a line break, so Add("SELECT *") followed by Add("FROM T")
            // gives two lines rather than running the words together.
            m_QueryString = m_QueryString + SQLString + "\r\n";
        }
        public void Add(string SQLString, Object aParam1)
        {
            // The line break is added before formatting, and the value goes into the text as its
            // string form, not as a parameter: Add("WHERE ID = {0}", 5) appends "WHERE ID = 5" and
            // a line break. Literal braces in the SQL must be doubled.
            m_QueryString +=  string.Format(SQLString + "\r\n", aParam1);
        }
        public void Add(string SQLString, Object aParam1, Object aParam2)
        {
            m_QueryString += string.Format(SQLString + "\r\n", aParam1, aParam2);
        }
        public void Add(string SQLString, Object aParam1, Object aParam2, Object aParam3)
        {
            m_QueryString += string.Format(SQLString + "\r\n", aParam1, aParam2, aParam3);
        }

        /// <summary>
        /// Builds the parameter from the name and value only, so the provider works out its type
        /// from the value. The parameter class used follows the connection's runtime type.
        /// </summary>
        public void AddParam(string aParamName, SqlDbType aDBType, object aValue)
        {
            if (m_SQLConnection is SqlConnection)
            {
                SqlParameter lSQLParam = new SqlParameter(aParamName, aValue);
                AddParam(lSQLParam);
            }
            else if (m_SQLConnection is OdbcConnection)
            {
                OdbcParameter lOdbcSQLParam = new OdbcParameter(aParamName, aValue);
                AddParam(lOdbcSQLParam);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// SqlClient takes the type and size as given. For ODBC the SqlDbType is mapped to the
        /// nearest OdbcType, with Money becoming Numeric, and any type not in the list, such as
        /// VarChar, throws NotSupportedException.
        /// </summary>
        public void AddParam(string aParamName, System.Data.SqlDbType aDBType, int aSize, object aValue)
        {
            if (m_SQLConnection is System.Data.SqlClient.SqlConnection)
            {
                System.Data.SqlClient.SqlParameter lParam;
                lParam = new System.Data.SqlClient.SqlParameter (aParamName, aDBType, aSize);
                lParam.Value = aValue;
                AddParam(lParam);
            }
            else if (m_SQLConnection is System.Data.Odbc.OdbcConnection)
            {
                OdbcType lType;
                if (aDBType == System.Data.SqlDbType.Char)
                {
                    lType = System.Data.Odbc.OdbcType.Char;
                }
                else if (aDBType == System.Data.SqlDbType.Int)
                {
                    lType = System.Data.Odbc.OdbcType.Int;
                }
                else if (aDBType == System.Data.SqlDbType.SmallInt)
                {
                    lType = System.Data.Odbc.OdbcType.SmallInt;
                }
                else if (aDBType == System.Data.SqlDbType.Money)
                {
                    lType = System.Data.Odbc.OdbcType.Numeric;
                }
                else if (aDBType == System.Data.SqlDbType.DateTime) 
                {
                    lType = System.Data.Odbc.OdbcType.DateTime;
                }
                else if (aDBType == System.Data.SqlDbType.Binary)
                {
                    lType = System.Data.Odbc.OdbcType.Binary;
                }
                else if (aDBType == System.Data.SqlDbType.Image )
                {
                    lType = System.Data.Odbc.OdbcType.Image;
                }
                else if (aDBType == System.Data.SqlDbType.Decimal)
                {
                    lType = System.Data.Odbc.OdbcType.Decimal;
                }
                else
                {
                    throw new NotSupportedException();
                }

                System.Data.Odbc.OdbcParameter lOdbcSQLParam = new System.Data.Odbc.OdbcParameter(aParamName, lType, aSize);
                lOdbcSQLParam.Value = aValue;
                AddParam(lOdbcSQLParam);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// The object is added as given, so it must belong to the same provider as the connection,
        /// because CreateAdapter puts it straight into the command's parameter collection.
        /// </summary>
        public void AddParam(System.Data.Common.DbParameter aParam)
        {
            m_SQLParams.Add(aParam);
        }

        /// <summary>
        /// Works only for SqlClient. It makes sure the adapter exists, then lets SqlCommandBuilder
        /// derive insert, update and delete commands from the select text, which works only for a
        /// single-table select that returns a key column. Update needs these commands to write
        /// changed rows.
        /// </summary>
        public void BuildCommands()
        {
            CreateAdapter();

            if (m_SQLConnection is System.Data.SqlClient.SqlConnection)
            {
                System.Data.SqlClient.SqlCommandBuilder lCmdBuilder;
                lCmdBuilder = new System.Data.SqlClient.SqlCommandBuilder((System.Data.SqlClient.SqlDataAdapter)m_DataAdapter);
                m_DataAdapter.InsertCommand = lCmdBuilder.GetInsertCommand();
                m_DataAdapter.UpdateCommand = lCmdBuilder.GetUpdateCommand();
                m_DataAdapter.DeleteCommand = lCmdBuilder.GetDeleteCommand();
                m_DataAdapterCreated = true;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Returns at once if an adapter already exists. Otherwise it builds one command from the
        /// current text, ProcName, transaction and parameter list, and wraps it in the provider's
        /// adapter as that adapter's select command.
        /// </summary>
        public void CreateAdapter()
        {
            if (m_DataAdapterCreated)
            {
                return;
            }

            DbCommand lSQLCommand;

            if (m_SQLConnection is System.Data.SqlClient.SqlConnection)
            {
                if (m_SQLTransaction != null)
                {
                    // A SqlClient command on a connection with an open transaction must carry that
                    // transaction, or it fails when it runs.
                    lSQLCommand = new System.Data.SqlClient.SqlCommand(m_QueryString, (System.Data.SqlClient.SqlConnection)m_SQLConnection, (System.Data.SqlClient.SqlTransaction)m_SQLTransaction);
                }
                else
                {
                    lSQLCommand = new System.Data.SqlClient.SqlCommand(m_QueryString, (System.Data.SqlClient.SqlConnection)m_SQLConnection);
                }
                if (!string.IsNullOrEmpty(ProcName))
                {
                    // With a procedure name, SqlClient binds parameters by name, so their order
                    // does not matter on this path.
                    lSQLCommand.CommandText = ProcName;
                    lSQLCommand.CommandType = CommandType.StoredProcedure;
                }
                lSQLCommand.Parameters.Clear();
            }
            else if (m_SQLConnection is System.Data.Odbc.OdbcConnection)
            {
                List<String> lQuestionMarks = new List<String>();
                // Longest names go first so that a name which begins another is not replaced
                // inside it. With @ID and @IDX, replacing @ID first would turn @IDX into ?X; this
                // order turns @IDX into ? and then @ID into ?.
                List<System.Data.Common.DbParameter> lParamsOrdered = m_SQLParams.OrderByDescending(r => r.ParameterName.Length).ToList();

                for (int i = 0; i < lParamsOrdered.Count; i++)
                {
                    // Every occurrence of the name becomes "?", and the stored text itself is
                    // changed, so QueryString shows the marks afterwards. Each name should appear
                    // once in the text, because each "?" needs its own parameter.
                    m_QueryString = m_QueryString.Replace(lParamsOrdered[i].ParameterName, "?");
                    lQuestionMarks.Add("?");
                }

                if (m_SQLTransaction != null)
                {
                    lSQLCommand = new System.Data.Odbc.OdbcCommand (m_QueryString, (System.Data.Odbc.OdbcConnection)m_SQLConnection, (System.Data.Odbc.OdbcTransaction)m_SQLTransaction);
                }
                else
                {
                    lSQLCommand = new System.Data.Odbc.OdbcCommand (m_QueryString, (System.Data.Odbc.OdbcConnection)m_SQLConnection);
                }
                if (!string.IsNullOrEmpty(ProcName))
                {
                    // Uses ODBC call syntax with one mark per parameter: ProcName MyProc with two
                    // parameters gives "{call MyProc (?,?)}", and with none it gives "{call MyProc
                    // ()}".
                    lSQLCommand.CommandText = "{call " + ProcName + " (" + String.Join(",", lQuestionMarks.ToArray()) + ")}";
                    lSQLCommand.CommandType = CommandType.StoredProcedure;
                }
                lSQLCommand.Parameters.Clear();
            }
            else
            {
                throw new NotSupportedException();
            }

            // The same parameter objects are attached to the command. A SqlParameter already held
            // by another command's collection throws ArgumentException here, so a parameter object
            // must not be shared between queries.
            lSQLCommand.Parameters.AddRange(m_SQLParams.ToArray());

            if (m_SQLConnection is System.Data.SqlClient.SqlConnection)
            {
                m_DataAdapter = new System.Data.SqlClient.SqlDataAdapter((System.Data.SqlClient.SqlCommand)lSQLCommand);
            }
            else if (m_SQLConnection is System.Data.Odbc.OdbcConnection)
            {
                m_DataAdapter = new System.Data.Odbc.OdbcDataAdapter ((System.Data.Odbc.OdbcCommand) lSQLCommand);
            }
            else
            {
                throw new NotSupportedException();
            }
             m_DataAdapterCreated = true;

        }

        public void Execute()
        {
            Execute(false);
        }

        /// <summary>
        /// Makes up to two attempts. A new DataTable is made on each attempt, so rows from a failed
        /// attempt are dropped, and Fill opens and closes a closed connection by itself.
        /// BuildFullSchema loads key and column details through FillSchema before the rows are
        /// filled.
        /// </summary>
        public void Execute(bool BuildFullSchema)
        {
            int lRetryCount = 2;
            while (lRetryCount > 0)
            {
                lRetryCount -= 1;
                try
                {
                    CreateAdapter();
                    m_DataTable = new System.Data.DataTable("ResultDataTable");
                    if (BuildFullSchema)
                    {
                        m_DataAdapter.FillSchema(m_DataTable, System.Data.SchemaType.Mapped);
                    }
                    m_DataAdapter.Fill(m_DataTable);
                }
                catch (SqlException ex)
                {
                    //20 or greater is connection error,and shoudl kill the connection
                    if (ex.Class <= 14)
                    {
                        // Severity up to 14 is treated as passing, so the code waits 100 ms and
                        // tries again. Severity 20 or more reopens the connection first. Severity
                        // 15 to 19 stops at once with the message and query text, without the
                        // original exception attached.
                        System.Threading.Thread.Sleep(100);
                    }
                    else if (ex.Class >= 20)
                    {
                        try
                        {
                            m_SQLConnection.Open();
                        }
                        catch
                        {
                            throw new System.Exception(ex.Message + " Query=" + m_QueryString + ", Tried to reopen connection but failed");
                        }
                    }
                    else
                    {
                        throw new System.Exception(ex.Message + " Query=" + m_QueryString);
                    }
                    // After the second failure the count is zero and the exception is thrown. A
                    // severity 13 error twice gives: count 1, sleep, retry, then count 0, sleep,
                    // throw.
                    if (lRetryCount == 0)
                    {
                        throw ex;
                    }
                    continue;
                }
                catch (OdbcException ex)
                {
                    // ODBC errors get one retry, with no wait and no reopen.
                    if (lRetryCount == 0)
                    {
                        throw ex;
                    }
                    continue;
                }
                catch (System.Exception ex)
                {
                    // Any other error is not retried; the query text is attached under the key
                    // SQLQuery before the error is thrown again.
                    ex.Data.Add("SQLQuery", m_QueryString);
                    throw ex;
                }
                // Reached only when Fill succeeds, and ends the loop.
                break;
            }
        }

        /// <summary>
        /// Runs once with no retry and always loads the schema. If the connection was closed, it is
        /// opened for both FillSchema and Fill and closed again in finally; an already open
        /// connection is left open.
        /// </summary>
        internal void ExecuteProc()
        {
            bool lConnOpen = m_SQLConnection.State == ConnectionState.Open;
            if (!lConnOpen)
            {
                m_SQLConnection.Open();
            }
            try
            {
                CreateAdapter();
                m_DataTable = new System.Data.DataTable("ResultDataTable");
                m_DataAdapter.FillSchema(m_DataTable, System.Data.SchemaType.Mapped);
                m_DataAdapter.Fill(m_DataTable);
            }
            finally
            {
                if (!lConnOpen)
                {
                    m_SQLConnection.Close();
                }
            }
        }

        public static void RunSQLCommand(System.Data.SqlClient.SqlConnection aSQLConnection, string SQLCommand)
        {
            RunSQLCommand(aSQLConnection, null, SQLCommand);
        }

        /// <summary>
        /// Runs a statement that returns no result set, under the same retry rules as Execute.
        /// lShouldClose records whether the connection was closed on entry, so only a connection
        /// this method opened is closed again, both on success and in finally.
        /// </summary>
        public static void RunSQLCommand(System.Data.SqlClient.SqlConnection aSQLConnection, System.Data.SqlClient.SqlTransaction aSQLTrans, string SQLCommand)
        {
            bool lShouldClose = false;
            if (aSQLConnection.State == ConnectionState.Closed)
            {
                lShouldClose = true;
            }
            try
            {
                int lRetryCount = 2;
                while (lRetryCount > 0)
                {
                    lRetryCount -= 1;
                    try
                    {
                        // Checked on every attempt, so the second attempt reopens a connection
                        // that closed after the first failure.
                        if (aSQLConnection.State == ConnectionState.Closed)
                        {
                            aSQLConnection.Open();
                        }

                        System.Data.SqlClient.SqlCommand lSQLCommand;
                        if (aSQLTrans == null)
                        {
                            lSQLCommand = new System.Data.SqlClient.SqlCommand(SQLCommand, aSQLConnection);
                        }
                        else
                        {
                            lSQLCommand = new System.Data.SqlClient.SqlCommand(SQLCommand, aSQLConnection, aSQLTrans);
                        }
                        lSQLCommand.ExecuteNonQuery();

                        if (lShouldClose)
                        {
                            aSQLConnection.Close();
                        }
                        return;
                    }
                    catch (SqlException SQLEx)
                    {
                        //20 or above are fatiel, and should refect existing connection
                        if (SQLEx.Class <= 14)
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                        else if (SQLEx.Class >= 20)
                        {
                            try
                            {
                                // For severity 20 or more the connection is reopened and the
                                // statement retried. A failed reopen stops with the message, the
                                // command text and a note that reopening failed.
                                aSQLConnection.Open();
                            }
                            catch
                            {
                                throw new System.Exception(SQLEx.Message + " Query=" + SQLCommand + ", Tried to reopen connection but failed");
                            }
                        }
                        else
                        {
                            throw new System.Exception(SQLEx.Message + " Query=" + SQLCommand);
                        }
                        if (lRetryCount == 0)
                        {
                            throw SQLEx;
                        }
                    }
                    catch (OdbcException ex)
                    {
                        if (lRetryCount == 0)
                        {
                            throw ex;
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.Data.Add("SQLQuery", SQLCommand);
                        throw ex;
                    }
                }
            }
            finally
            {
                if (lShouldClose)
                {
                    aSQLConnection.Close();
                }
            }
        }

        /// <summary>
        /// Sends the added, changed and deleted rows of DataTable through the adapter. Such rows
        /// need the insert, update and delete commands that BuildCommands sets up.
        /// </summary>
        public void Update()
        {
            m_DataAdapter.Update(m_DataTable);
        }

        public List<T> ToList<T>()
            where T : new()
        {
            return ToList<T>(new string[0], 0);
        }
        public List<T> ToList<T>(int aStartRowIndex)
            where T : new()
        {
            return ToList<T>(new string[0], aStartRowIndex);
        }
        public List<T> ToList<T>(string[] aPropColMappings)
            where T : new()
        {
            return ToList<T>(aPropColMappings, 0);
        }
        /// <summary>
        /// Makes one new T for each row from aStartRowIndex to the end. With 5 rows and a start of
        /// 2, rows 2, 3 and 4 give three objects, and a start at or past the row count gives an
        /// empty list. Execute must have run first, since DataTable is read directly.
        /// </summary>
        public List<T> ToList<T>(string[] aPropColMappings, int aStartRowIndex)
            where T : new()
        {
            List<T> lList = new List<T>();
            for (int i = aStartRowIndex; i < this.DataTable.Rows.Count; i++)
            {
                DataRow lRow = DataTable.Rows[i];
                T lObj = new T();
                RowToObject(lRow, lObj, aPropColMappings);
                lList.Add(lObj);
            }
            return lList;
        }

        /// <summary>
        /// Copies one row onto an object. With no mappings, public properties are matched to
        /// columns by name. With mappings, each entry names a property or field and the column that
        /// feeds it.
        /// </summary>
        public static void RowToObject (DataRow aRow, object aObj, string[] aPropColMappings)
        {

            if (aPropColMappings.Length == 0)
            {
                //Instead of mapping all columns, only map columns that matches property name
                PropertyInfo[] lObjProps = aObj.GetType().GetProperties();
                foreach (PropertyInfo lObjProp in lObjProps)
                {
                    if (aRow.Table.Columns.Contains(lObjProp.Name))
                    {
                        DataColumn lRowCol;
                        lRowCol = aRow.Table.Columns[lObjProp.Name];

                        // A DBNull value leaves the property at whatever value it already had.
                        if (aRow[lRowCol] != System.DBNull.Value)
                        {
                            // Tinyint columns come back as byte, so they are widened to int for
                            // int properties; a byte property takes the byte as it is.
                            if (aRow[lRowCol].GetType() == typeof(byte) && lObjProp.PropertyType != typeof(byte))
                            {
                                lObjProp.SetValue(aObj, Convert.ToInt32(aRow[lRowCol]), null);
                            }
                            else if (aRow[lRowCol].GetType() == typeof(byte[]))
                            {
                                //Do nothing
                            }
                            else if (aRow[lRowCol].GetType() == typeof(string))
                            {
                                // Binary values are skipped entirely in this mode. Strings are
                                // trimmed, which drops the padding of fixed-width char columns.
                                lObjProp.SetValue(aObj, aRow[lRowCol].ToString().Trim(), null);
                            }
                            else
                            {
                                // Other values are set as they come, so the property type must
                                // match the column's type. For example, a decimal column going
                                // into a double property makes SetValue throw ArgumentException.
                                lObjProp.SetValue(aObj, aRow[lRowCol], null);
                            }
                        }
                    }
                }
                return;
            }

            foreach (string lPropColMapping in aPropColMappings)
            {
                // Each entry has the form "Property = Column", and spaces around both names are
                // trimmed. An entry without '=' fails because the second part is missing.
                string[] lPropCol = lPropColMapping.Split('=');
                string lObjPropStr = lPropCol[0].Trim();
                string lRowColStr = lPropCol[1].Trim();
                PropertyInfo lObjProp = null;
                FieldInfo lObjField = null;
                // A public property is looked for first, then a public field. If neither exists,
                // the whole mapping stops with an exception.
                lObjProp = aObj.GetType().GetProperty(lObjPropStr);
                if (lObjProp == null)
                {
                    lObjField = aObj.GetType().GetField(lObjPropStr);
                    if (lObjField == null)
                    {
                        throw new Exception("Prop " + lObjPropStr + " not found on " + aObj.GetType().ToString() + " ");
                    }
                }
                // A null column leaves the member unchanged.
                if (aRow[lRowColStr] != System.DBNull.Value)
                {
                    object lObjData = null;
                    Type lType = null;
                    if (lObjProp != null)
                    {
                        lType = lObjProp.PropertyType;
                    }
                    else if (lObjField != null)
                    {
                        lType = lObjField.FieldType;
                    }
                    if (lType == System.Type.GetType("System.Int32"))
                    {
                        // Convert lets any numeric column type, such as smallint or decimal, fill
                        // an int member.
                        lObjData = Convert.ToInt32(aRow[lRowColStr]);
                    }
                    else if (lType == System.Type.GetType("System.UInt32"))
                    {
                        // A uint is read from the first four bytes of a binary column, lowest byte
                        // first: bytes 01 02 00 00 give 0x0201, which is 513.
                        byte[] lbData = (byte[])aRow[lRowColStr];
                        lObjData = ((uint)lbData[3] << 24)
                              + ((uint)lbData[2] << 16)
                              + ((uint)lbData[1] << 8)
                              + lbData[0];
                    }
                    else if (lType == System.Type.GetType("System.String"))
                    {
                        lObjData = aRow[lRowColStr].ToString().Trim();
                    }
                    else if (lType == System.Type.GetType("System.Boolean"))
                    {
                        // Only a value that converts to 1 gives true; 0, 2 or any other number
                        // gives false.
                        lObjData = Convert.ToInt32(aRow[lRowColStr]) == 1;
                    }
                    else
                    {
                        lObjData = aRow[lRowColStr];
                    }

                    if (lObjProp != null)
                    {
                        lObjProp.SetValue(aObj, lObjData, null);
                    }
                    else if (lObjField != null)
                    {
                        lObjField.SetValue(aObj, lObjData);
                    }
                }
            }
        }
    }
}
