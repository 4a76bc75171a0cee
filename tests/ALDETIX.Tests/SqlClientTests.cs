/*
 * Exercises the library's SqlClient paths: both ncUtilsLib.ConnectToDB overloads,
 * gpConnection.Init_SQL and Init, NC_Bank_Details reads, saves, walks and deletes, transactions,
 * and ncSqlQuery parameters, updates and commands. The constructor empties TWO's NCABR001 before
 * every test, so the row counts asserted are exact. Results are checked through StandIn's ODBC
 * helpers, which use their own connection and not the one under test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using QUAVOVEX.Common;
using Xunit;

namespace QUAVOVEX.ALDETIX.Tests
{
    /// <summary>
    /// The calls that only take a SqlConnection, against the TDS stand-in (stubs/tds.py) on
    /// 127.0.0.1:1433 in front of the same MariaDB.
    /// </summary>
    public class SqlClientTests
    {
        /// <summary>
        /// The SqlClient calls go to this address, while StandIn's helpers reach the same data
        /// through the ODBC DSN.
        /// </summary>
        private const string Server = "127.0.0.1";
        // A login with read rights only, whose password holds a connection string separator.
        private const string Reader = "reader", ReaderPassword = "read;only";

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test; "if not
        /// exists" keeps the user creation harmless when it repeats.
        /// </summary>
        public SqlClientTests()
        {
            // The statements run in order, so the user exists before the grants name it.
            StandIn.Sql("delete from [TWO].NCABR001",
                        "create user if not exists 'reader'@'%' identified by '" + ReaderPassword + "'",
                        "grant select on [TWO].* to 'reader'@'%'", "grant select on [DYNAMICS].* to 'reader'@'%'");
        }

        private static gpConnection Connect()
        {
            return gpConnection.Init_SQL(Server, "sa", StandIn.Password, "DYNAMICS", "TWO");
        }

        [Fact]
        public void ConnectToDB_RightAndWrongPassword()
        {
            // Passing lError as the message puts the driver's error text in the failure report.
            Assert.True(ncUtilsLib.ConnectToDB(Server, "sa", StandIn.Password, "TWO", out SqlConnection lConn, out string lError), lError);
            // On success the connection comes back closed, so callers must open it themselves.
            Assert.Equal(ConnectionState.Closed, lConn.State);
            Assert.False(ncUtilsLib.ConnectToDB(Server, "sa", "wrong", "TWO", out lConn, out lError));
            // On failure the out connection is null and the server's refusal text is in lError.
            Assert.Null(lConn);
            Assert.Contains("Access denied", lError);
            // The ';' in the reader's password must survive being placed in the connection string,
            // or this login fails.
            Assert.True(ncUtilsLib.ConnectToDB(Server, Reader, ReaderPassword, "TWO", out lConn, out lError), lError);

            // Repeats the right and wrong password cases through the overload that takes a whole
            // connection string.
            Assert.True(ncUtilsLib.ConnectToDB(ncUtilsLib.GetConnectionStr(Server, "sa", StandIn.Password, "TWO", false), out lConn, out lError), lError);
            Assert.False(ncUtilsLib.ConnectToDB(ncUtilsLib.GetConnectionStr(Server, "sa", "wrong", "TWO", false), out lConn, out lError));
            Assert.Contains("Access denied", lError);
        }

        [Fact]
        public void Init_ReadsVersionAndDatabases()
        {
            gpConnection lConn = Connect();
            Assert.Equal(180001, lConn.GPVersion);
            Assert.False(lConn.IsODBC);
            // The select-only reader can still read the version.
            Assert.Equal(180001, gpConnection.Init_SQL(Server, Reader, ReaderPassword, "DYNAMICS", "TWO").GPVersion);

            // The SqlConnection is unopened and names only THREE, yet Init yields DYNAMICS as the
            // system database and takes the company from the connection's database.
            gpConnection lFromConn = gpConnection.Init(new SqlConnection(ncUtilsLib.GetConnectionStr(Server, "sa", StandIn.Password, "THREE", false)));
            Assert.Equal("DYNAMICS", lFromConn.GPSystemDB);
            Assert.Equal("THREE", lFromConn.GPCompanyDB);
            Assert.Equal(180001, lFromConn.GPVersion);
        }

        [Fact]
        public void TableRecord_SaveReadWalkDelete()
        {
            gpConnection lConn = Connect();
            // BANKB is saved before BANKA, so the walk order checked below comes from the key and
            // not from insertion order.
            StandIn.NewBank(lConn, "BANKB", "2");
            StandIn.NewBank(lConn, "BANKA", "1");

            NC_Bank_Details lRead = new NC_Bank_Details(lConn);
            lRead.BankID = "BANKA";
            // The lookup uses the BankID key and fills the other fields, which are then compared
            // with NewBank's values.
            Assert.True(lRead.GetTable());
            Assert.Equal("1", lRead.BankAccountNumber);
            Assert.Equal(12.34m, lRead.NC_Last_Statement_Balance);
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), lRead.NC_Last_Statement_Date);
            lRead.BankName = "Renamed";
            Assert.True(lRead.SaveTable());
            // A count of exactly one shows that SaveTable rewrote the existing row and did not add
            // a second one.
            Assert.Equal(1, StandIn.Count("select count(*) from [TWO].NCABR001 where BANKNAME = 'Renamed'"));

            NC_Bank_Details lWalk = new NC_Bank_Details(lConn);
            List<string> lSeen = new List<string>();
            // Each call returns false once no record is left, which ends the loop.
            for (bool lFound = lWalk.GetFirstTable(); lFound; lFound = lWalk.GetNextTable())
                lSeen.Add(lWalk.BankID);
            Assert.Equal(new[] { "BANKA", "BANKB" }, lSeen);

            lRead.DeleteTable();
            Assert.False(lRead.GetTable());
            // After the delete, a failed lookup reports gpTableBase.MISSING through err().
            Assert.Equal(gpTableBase.MISSING, lRead.err());
        }

        [Fact]
        public void Transaction_RollbackLeavesNothing_CommitKeepsRow()
        {
            StandIn.CheckRollbackAndCommit(Connect());
        }

        [Fact]
        public void SqlQuery_ParametersUpdateAndCommand()
        {
            gpConnection lConn = Connect();
            StandIn.NewBank(lConn, "BANK1", "111");
            StandIn.NewBank(lConn, "BANK2", "222");
            // ncSqlQuery needs a SqlConnection, so the company connection is cast.
            SqlConnection lSql = (SqlConnection)lConn.GPCompanyConn;

            ncSqlQuery lQuery = new ncSqlQuery(lSql);
            // The unqualified table name resolves in the connection's company database, TWO.
            lQuery.Add("select BANKID, BNKACTNM from NCABR001 where BNKACTNM = @Account");
            lQuery.AddParam("@Account", SqlDbType.Char, 21, "222");
            lQuery.Execute();
            Assert.Single(lQuery.DataTable.Rows);
            // Trim drops any padding the char column returns.
            Assert.Equal("BANK2", lQuery.DataTable.Rows[0]["BANKID"].ToString().Trim());

            lQuery = new ncSqlQuery(lSql);
            lQuery.Add("select * from NCABR001 where BANKID = 'BANK1'");
            // BuildCommands runs before Execute and Update, and the count below confirms that the
            // edited BANKNAME was written back.
            lQuery.BuildCommands();
            lQuery.Execute(true);
            lQuery.DataTable.Rows[0]["BANKNAME"] = "Updated";
            lQuery.Update();
            Assert.Equal(1, StandIn.Count("select count(*) from [TWO].NCABR001 where BANKID = 'BANK1' and BANKNAME = 'Updated'"));

            ncSqlQuery.RunSQLCommand(lSql, "delete from NCABR001 where BANKID = 'BANK2'");
            // RunSQLCommand leaves the connection closed afterwards.
            Assert.Equal(ConnectionState.Closed, lSql.State);
            Assert.Equal(1, StandIn.Count("select count(*) from [TWO].NCABR001"));
            // The thrown message carries "Query=" followed by the SQL text.
            Exception lError = Assert.ThrowsAny<Exception>(() => ncSqlQuery.RunSQLCommand(lSql, "delete from NoSuchTable"));
            Assert.Contains("Query=delete from NoSuchTable", lError.Message);
            SqlConnection lReadOnly = (SqlConnection)gpConnection.Init_SQL(Server, Reader, ReaderPassword, "DYNAMICS", "TWO").GPCompanyConn;
            Assert.Throws<SqlException>(() => ncSqlQuery.RunSQLCommand(lReadOnly, "delete from NCABR001"));
        }
    }
}
