using System;
using System.Data.Odbc;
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
        public static string Password => Environment.GetEnvironmentVariable("ALDETIX_SA_PASSWORD") ?? "gpstandin";

        public static ALDETIX_DexInterface3 Connect(string aCompanyDB = "TWO")
        {
            ALDETIX_DexInterface3 lInterface = new ALDETIX_DexInterface3();
            lInterface.InitSQLConnection(Dsn, "sa", Password, SystemDB, aCompanyDB);
            return lInterface;
        }

        public static void Sql(params string[] aStatements)
        {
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

        public static int Count(string aSQL)
        {
            using (OdbcConnection lConn = new OdbcConnection("DSN=" + Dsn + ";uid=sa;pwd=" + Password))
            {
                lConn.Open();
                using (OdbcCommand lCmd = new OdbcCommand(aSQL, lConn))
                {
                    return Convert.ToInt32(lCmd.ExecuteScalar());
                }
            }
        }
    }
}
