/*
 * Opens the link to the GP databases for this interface and shows failures in a message box.
 * InitSQLConnection gets an ODBC connection in one of two ways and passes it, with the system and
 * company database names, to gpConnection.Init_ODBC, whose result is kept in m_GPConnection.
 * ReportException puts the full exception text on screen.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using QUAVOVEX.Common;
using QUAVOVEX.Platform.Common.SDModel;
using QUAVOVEX.Platform.Common.SDBG.Models;

namespace QUAVOVEX.ALDETIX
{
    public class ALDETIX_DexInterface3 : ALDETIX_DexInterface_Base
    {
        public override void InitSQLConnection(string aSQLServer,
                                             string aSQLLoginID,
                                             string aSQLPassword,
                                             string aGPSystemDB,
                                             string aGPCompanyDB)
        {
            System.Data.Odbc.OdbcConnection lODBCConn;
            // The login name is compared in lower case, so "SA" or "Sa" also take this path. Here
            // aSQLServer is used as the ODBC data source name rather than as a server name.
            if (aSQLLoginID.ToLower() == "sa")
            {
                System.Data.Odbc.OdbcConnectionStringBuilder lodbcBuilder;
                lodbcBuilder = new System.Data.Odbc.OdbcConnectionStringBuilder();
                lodbcBuilder.Dsn = aSQLServer;
                lodbcBuilder["uid"] = aSQLLoginID;
                lodbcBuilder["pwd"] = aSQLPassword;
                lodbcBuilder["Database"] = aGPCompanyDB;
                lODBCConn = new System.Data.Odbc.OdbcConnection(lodbcBuilder.ConnectionString);
            }
            else
            {
                Microsoft.Dexterity.GPConnection lGPConnection = new Microsoft.Dexterity.GPConnection();
                lGPConnection.Init("<GP_CONNECTION_PRODUCT>", "<GP_CONNECTION_KEY>");
                lODBCConn = new System.Data.Odbc.OdbcConnection();
                lGPConnection.Connect(lODBCConn, aSQLServer, aSQLLoginID, aSQLPassword);
                // Both branches hand on a connection that is not open: here it is closed after
                // Connect, and in the DSN branch it is never opened.
                lODBCConn.Close();
            }

            m_GPConnection = gpConnection.Init_ODBC(lODBCConn, aGPSystemDB, aGPCompanyDB);
        }

        protected override void ReportException(System.Exception e)
        {
            System.Windows.Forms.MessageBox.Show(e.ToString(), "QUAVOVEX.ALDETIX: Exception");
        }
    }
}
