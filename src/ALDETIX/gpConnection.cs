/*
 * Wraps a DbConnection to a GP company database, along with the system and company database names
 * and a numeric GP version. Three factories build an instance: from SQL Server login details, from
 * an existing ODBC connection, or from an existing SqlConnection whose database names are read by
 * query. Each factory then reads the version from the system database. BeginTransaction opens the
 * connection and stores a transaction, and CreateSqlQuery passes that transaction into every new
 * ncSqlQuery until CommitTransaction or RollbackTransaction clears it and closes the connection.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data;
using System.Data.Common;
using QUAVOVEX.Common;

namespace QUAVOVEX.ALDETIX
{
    public class gpConnection
    {
        /// <summary>
        /// This stays null outside a Begin/Commit or Begin/Rollback pair, and CreateSqlQuery passes
        /// null on to ncSqlQuery in that case.
        /// </summary>
        protected DbTransaction m_SQLTransaction;
        public bool IsODBC { get; protected set; }
        public DbConnection GPCompanyConn { get; private set; }
        public string GPCompanyDB { get; private set; }
        public string GPSystemDB { get; private set; }
        /// <summary>
        /// The major, minor and build numbers are joined as two-digit groups, for example 18, 0 and
        /// 5 give 180005.
        /// </summary>
        public int GPVersion { get; protected set; }

        #region Initialization

        public static gpConnection Init_SQL(string aSQLServer, string aSQLLoginID, string aSQLPassword, string aGPSystemDB, string aGPCompanyDB)
        {
            gpConnection lGPConn = new gpConnection();
            lGPConn.IsODBC = false;
            lGPConn.GPSystemDB = aGPSystemDB;
            lGPConn.GPCompanyDB = aGPCompanyDB;
            // The SqlConnection is only constructed here; it is not opened.
            lGPConn.GPCompanyConn = new SqlConnection(ncUtilsLib.GetConnectionStr(aSQLServer, aSQLLoginID, aSQLPassword, aGPCompanyDB, false));

            lGPConn.GetGPVersionAndModules();
            lGPConn.CreateLibrary();

            return lGPConn;
        }

        public static gpConnection Init_ODBC(OdbcConnection aODBCConnection, string aGPSystemDB, string aGPCompanyDB)
        {
            gpConnection lGPConn = new gpConnection();
            lGPConn.IsODBC = true;
            // The caller's ODBC connection is used as it is, and IsODBC is set to true to record
            // that.
            lGPConn.GPCompanyConn = aODBCConnection;
            lGPConn.GPSystemDB = aGPSystemDB;
            lGPConn.GPCompanyDB = aGPCompanyDB;

            lGPConn.GetGPVersionAndModules();
            lGPConn.CreateLibrary();

            return lGPConn;
        }

        public static gpConnection Init(SqlConnection aSqlConnection)
        {
            ncSqlQuery lQ = new ncSqlQuery(aSqlConnection);

            // The DBNAME column of the first SY00100 row is taken as the system database name.
            // With no rows, an exception is thrown.
            lQ.Add("select top 1 * from SY00100");
            lQ.Execute();

            if (lQ.DataTable.Rows.Count == 0)
            {
                throw new Exception("No record found in SY00100");
            }

            string lSystemDB = lQ.DataTable.Rows[0]["DBNAME"].ToString().Trim();

            ncSqlQuery lDBNameQ = new ncSqlQuery(aSqlConnection);

            // DB_NAME() returns the database the connection is currently using, and that name
            // becomes the company database.
            lDBNameQ.Add("select DB_NAME()");
            lDBNameQ.Execute();

            if (lDBNameQ.DataTable.Rows.Count == 0)
            {
                throw new Exception("No record found in SY00100");
            }

            string lCompanyDB = lDBNameQ.DataTable.Rows[0][0].ToString().Trim();

            gpConnection lGPConn = new gpConnection();
            lGPConn.IsODBC = false;
            lGPConn.GPSystemDB = lSystemDB;
            lGPConn.GPCompanyDB = lCompanyDB;
            lGPConn.GPCompanyConn = aSqlConnection;

            lGPConn.GetGPVersionAndModules();
            lGPConn.CreateLibrary();

            return lGPConn;
        }

        protected void CreateLibrary()
        {
        }

        protected void GetGPVersionAndModules()
        {
            ncSqlQuery lQ = new ncSqlQuery(this.GPCompanyConn);

            // The query runs on the company connection and reaches the system database by a
            // three-part name. The system database name is placed inside the brackets.
            lQ.Add("select * from [{0}].dbo.DU000020 ", this.GPSystemDB);
            lQ.Add("	where PRODID=0 and companyID=-32767 ");
            lQ.Execute();
            // Rows[0] is read without a count check, so an empty result throws here. Each part is
            // padded to at least two digits before the parts are joined.
            string lVersion = Convert.ToInt32(lQ.DataTable.Rows[0]["versionMajor"]).ToString("D2")
                      + Convert.ToInt32(lQ.DataTable.Rows[0]["versionMinor"]).ToString("D2")
                      + Convert.ToInt32(lQ.DataTable.Rows[0]["versionBuild"]).ToString("D2");

            this.GPVersion = Convert.ToInt32(lVersion);
        }

        #endregion Initialization

        #region SQL Transaction

        public void BeginTransaction()
        {
            // The connection is opened here, so BeginTransaction expects it to be closed when
            // called.
            this.GPCompanyConn.Open();
            this.m_SQLTransaction = this.GPCompanyConn.BeginTransaction();
        }

        public void CommitTransaction()
        {
            // Committing with no active transaction throws NotSupportedException.
            if (this.m_SQLTransaction == null)
            {
                throw new NotSupportedException();
            }

            try
            {
                this.m_SQLTransaction.Commit();
            }
            finally
            {
                // The field is cleared before the connection is closed, so queries made afterwards
                // carry no transaction.
                this.m_SQLTransaction = null;
                // The connection is closed after commit, or after a failed commit, and is not left open.
                this.GPCompanyConn.Close();
            }
        }

        public void RollbackTransaction()
        {
            if (this.m_SQLTransaction == null)
            {
                // Rolling back with no active transaction throws NotSupportedException.
                throw new NotSupportedException();
            }

            try
            {
                this.m_SQLTransaction.Rollback();
            }
            finally
            {
                this.m_SQLTransaction = null;
                // Rollback also closes the connection that BeginTransaction opened, even when it fails.
                this.GPCompanyConn.Close();
            }
        }

        #endregion SQL Transaction

        public ncSqlQuery CreateSqlQuery()
        {
            // Queries made between BeginTransaction and its commit or rollback run inside that
            // transaction.
            return new ncSqlQuery(this.GPCompanyConn, this.m_SQLTransaction);
        }
    }
}
