/*
 * Provides shared setup and checking for the tests: an add-in interface on the DSN, bank records
 * saved with fixed values, a transaction check, and sa-level ODBC helpers that run statements or
 * count rows. Sql, LoadSample and Count each open their own connection and close it on return.
 * Every test acts on the same databases.
 */
using System;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QUAVOVEX.ALDETIX.Tests
{
    /// <summary>
    /// The database stand-in that stubs/start.sh runs: DSN ALDETIX (ODBCINI=stubs/odbc.ini), login sa,
    /// system database DYNAMICS, companies TWO and THREE.
    /// </summary>
    public static class StandIn
    {
        public const string Dsn = "ALDETIX";
        public const string SystemDB = "DYNAMICS";
        /// <summary>
        /// The environment variable takes precedence over the built-in default.
        /// </summary>
        public static string Password => Environment.GetEnvironmentVariable("ALDETIX_SA_PASSWORD") ?? "gpstandin";

        public const string GatewayURL = "http://127.0.0.1:8089";

        /// <summary>
        /// The add-in as GP's front end loads it, but a test fails where GP would show its dialog.
        /// </summary>
        public class Interface : ALDETIX_DexInterface3
        {
            /// <summary>
            /// Where GP would show a dialog, the test fails instead, and the message names the
            /// exception.
            /// </summary>
            protected override void ReportException(Exception e)
            {
                throw new Xunit.Sdk.XunitException("ReportException reached: " + e);
            }
        }

        public static ALDETIX_DexInterface3 Connect(string aCompanyDB = "TWO")
        {
            ALDETIX_DexInterface3 lInterface = new Interface();
            // The DSN name goes where a server would otherwise be given.
            lInterface.InitSQLConnection(Dsn, "sa", Password, SystemDB, aCompanyDB);
            return lInterface;
        }

        public static NC_Bank_Details NewBank(gpConnection aConn, string aBankID, string aAccount)
        {
            NC_Bank_Details lBank = new NC_Bank_Details(aConn);
            lBank.BankID = aBankID;
            lBank.BankAccountNumber = aAccount;
            lBank.BankName = "Bank " + aBankID;
            // The tests read back this balance and date, so changing them breaks their assertions.
            lBank.NC_Last_Statement_Balance = 12.34m;
            lBank.NC_Last_Statement_Date = new DateTime(2024, 5, 6, 7, 8, 9);
            Assert.True(lBank.SaveTable());
            return lBank;
        }

        /// <summary>
        /// A record saved inside a rolled back transaction is gone; one inside a committed one stays.
        /// </summary>
        public static void CheckRollbackAndCommit(gpConnection aConn)
        {
            // Count uses a separate connection, so it sees only committed rows. The zero count
            // assumes the caller started from an empty table.
            aConn.BeginTransaction();
            NewBank(aConn, "ROLLED", "1");
            aConn.RollbackTransaction();
            Assert.Equal(0, Count("select count(*) from [TWO].NCABR001"));

            aConn.BeginTransaction();
            NewBank(aConn, "KEPT", "2");
            aConn.CommitTransaction();
            Assert.Equal(1, Count("select count(*) from [TWO].NCABR001 where BANKID = 'KEPT'"));
        }

        public static void Sql(params string[] aStatements)
        {
            // All statements share one connection and run in order, and an exception stops the
            // rest.
            using (OdbcConnection lConn = new OdbcConnection("DSN=" + Dsn + ";uid=sa;pwd=" + Password))
            {
                lConn.Open();
                foreach (string lStatement in aStatements)
                {
                    using (OdbcCommand lCmd = new OdbcCommand(lStatement, lConn))
                    {
                        lCmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Empties the add-in's tables and the import table, then loads stubs/sample-data.sql, which
        /// matches stubs/gateway-data.json.
        /// </summary>
        public static void LoadSample()
        {
            string lDir = AppDomain.CurrentDomain.BaseDirectory;
            // This walks up from the output folder until a parent holds "stubs". At the root
            // GetDirectoryName returns null and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(lDir, "stubs")))
                lDir = Path.GetDirectoryName(lDir);
            string lScript = File.ReadAllText(Path.Combine(lDir, "stubs", "sample-data.sql"));
            // A statement ends at a ';' directly before "\n". For example "-- head\ninsert
            // a;\ninsert b;\n" splits into "-- head\ninsert a", "insert b" and "", which become
            // "insert a" and "insert b" once the "--" lines and the empty piece are dropped.
            string[] lInserts = lScript.Split(new[] { ";\n" }, StringSplitOptions.None)
                .Select(r => string.Join("\n", r.Split('\n').Where(l => !l.StartsWith("--"))).Trim())
                .Where(r => r.Length > 0).ToArray();
            // The tables are emptied first so the inserts do not collide with rows left by earlier
            // tests.
            Sql("delete from [DYNAMICS].NCABR047", "delete from [DYNAMICS].NCSYS001", "delete from tempdb.NC_Import_TEMP");
            foreach (string lDB in new[] { "TWO", "THREE" })
                foreach (string lTable in new[] { "NCABR001", "NCABR008", "NCABR020", "NCABR224", "NCABR408" })
                    Sql("delete from [" + lDB + "]." + lTable);
            Sql(lInserts);
        }

        public static int Count(string aSQL)
        {
            using (OdbcConnection lConn = new OdbcConnection("DSN=" + Dsn + ";uid=sa;pwd=" + Password))
            {
                lConn.Open();
                using (OdbcCommand lCmd = new OdbcCommand(aSQL, lConn))
                {
                    // ExecuteScalar returns the first column of the first row, and Convert.ToInt32
                    // accepts whatever numeric type the driver reports for count(*).
                    return Convert.ToInt32(lCmd.ExecuteScalar());
                }
            }
        }
    }
}
