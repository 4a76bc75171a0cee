/*
 * Checks the database layer against the StandIn SQL database. It covers connecting, record classes
 * that read, save, walk and delete rows by key, transactions, and ncSqlQuery parameters with
 * row-to-object mapping. The constructor empties TWO's NCABR001 before each test so that bank
 * counts and key-order walks start from nothing.
 */
using System;
using System.Collections.Generic;
using QUAVOVEX.Common;
using Xunit;

namespace QUAVOVEX.ALDETIX.Tests
{
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            StandIn.Sql("delete from [TWO].NCABR001");
        }

        [Fact]
        public void InitSQLConnection_SaReadsVersion_OtherLoginIsRefused()
        {
            ALDETIX_DexInterface3 lInterface = StandIn.Connect();
            // The version read on connect is held as one integer, 180001 for the sample database.
            Assert.Equal(180001, lInterface.m_GPConnection.GPVersion);
            Assert.Equal("TWO", lInterface.m_GPConnection.GPCompanyDB);
            Assert.True(lInterface.m_GPConnection.IsODBC);
            Assert.Equal("Hello", lInterface.Hello());

            // Connecting with the gpuser login instead of StandIn's login throws rather than
            // returning.
            Assert.ThrowsAny<Exception>(() => new ALDETIX_DexInterface3().InitSQLConnection(StandIn.Dsn, "gpuser", StandIn.Password, "DYNAMICS", "TWO"));
        }

        [Fact]
        public void TableRecord_SaveReadUpdateAndMissing()
        {
            gpConnection lConn = StandIn.Connect().m_GPConnection;
            StandIn.NewBank(lConn, "BANK1", "11112222");

            NC_Bank_Details lRead = new NC_Bank_Details(lConn);
            lRead.BankID = "BANK1";
            // GetTable reads by the key already set on the record, here BankID. err() then reports
            // OKAY, or MISSING when no row matches.
            Assert.True(lRead.GetTable());
            Assert.Equal(gpTableBase.OKAY, lRead.err());
            Assert.Equal("11112222", lRead.BankAccountNumber);
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), lRead.NC_Last_Statement_Date);
            Assert.Equal(12.34m, lRead.NC_Last_Statement_Balance);

            lRead.BankName = "Renamed";
            lRead.NC_Virtual_Bank = true;
            // Saving a record that was read updates the row in place, so the count stays at one.
            Assert.True(lRead.SaveTable());
            Assert.Equal(1, StandIn.Count("select count(*) from [TWO].NCABR001"));

            NC_Bank_Details lAgain = new NC_Bank_Details(lConn);
            lAgain.BankID = "BANK1";
            // GetTableBy(1) finds the same row by BankID and sees the saved name and flag.
            Assert.True(lAgain.GetTableBy(1));
            Assert.Equal("Renamed", lAgain.BankName);
            Assert.True(lAgain.NC_Virtual_Bank);

            // Clone returns a separate object carrying the same field values.
            NC_Bank_Details lClone = lAgain.Clone();
            Assert.NotSame(lAgain, lClone);
            Assert.Equal("Renamed", lClone.BankName);

            // Earlier LINE1 rows are removed so that GetTable finds the row just saved.
            StandIn.Sql("delete from tempdb.NC_Import_TEMP where BANKID = 'LINE1'");
            NC_Import_TEMP lLine = new NC_Import_TEMP(lConn);
            lLine.BankID = "LINE1";
            lLine.BL_Narration = "Staged";
            Assert.True(lLine.SaveTable());
            NC_Import_TEMP lLineRead = new NC_Import_TEMP(lConn);
            lLineRead.BankID = "LINE1";
            Assert.True(lLineRead.GetTable());
            Assert.Equal("Staged", lLineRead.Clone().BL_Narration);

            NC_Bank_Details lMissing = new NC_Bank_Details(lConn);
            lMissing.BankID = "NOSUCHBANK";
            Assert.False(lMissing.GetTable());
            Assert.Equal(gpTableBase.MISSING, lMissing.err());
        }

        [Fact]
        public void TableRecord_WalksInKeyOrderAndDeletes()
        {
            gpConnection lConn = StandIn.Connect().m_GPConnection;
            StandIn.NewBank(lConn, "BANKC", "3");
            StandIn.NewBank(lConn, "BANKA", "1");
            StandIn.NewBank(lConn, "BANKB", "2");

            NC_Bank_Details lWalk = new NC_Bank_Details(lConn);
            List<string> lSeen = new List<string>();
            // The walk follows key order, not insert order. It ends when GetNextTable returns
            // false and err() is MISSING.
            bool lFound = lWalk.GetFirstTable();
            while (lFound)
            {
                lSeen.Add(lWalk.BankID);
                lFound = lWalk.GetNextTable();
            }
            Assert.Equal(new[] { "BANKA", "BANKB", "BANKC" }, lSeen);
            Assert.Equal(gpTableBase.MISSING, lWalk.err());

            NC_Bank_Details lDelete = new NC_Bank_Details(lConn);
            lDelete.BankID = "BANKB";
            // DeleteTable removes the row matching the key set on the record, so reading it
            // afterwards fails.
            Assert.True(lDelete.DeleteTable());
            Assert.False(lDelete.GetTable());
            Assert.Equal(2, StandIn.Count("select count(*) from [TWO].NCABR001"));

            StandIn.Sql("delete from [TWO].NCABR001");
            // GetFirstTable on an empty table returns false.
            Assert.False(new NC_Bank_Details(lConn).GetFirstTable());
        }

        [Fact]
        public void Transaction_RollbackLeavesNothing_CommitKeepsRow()
        {
            gpConnection lConn = StandIn.Connect().m_GPConnection;
            StandIn.CheckRollbackAndCommit(lConn);
            // After the rollback and commit checks, one more commit throws NotSupportedException.
            Assert.Throws<NotSupportedException>(() => lConn.CommitTransaction());
        }

        /// <summary>
        /// Property names follow NCABR001 columns, except Name, which is filled only through an
        /// explicit mapping. Flag is used to check tinyint conversion.
        /// </summary>
        public class BankRow
        {
            public string BANKID { get; set; }
            public string BNKACTNM { get; set; }
            public string Name { get; set; }
            public byte Flag { get; set; }
        }

        [Fact]
        public void SqlQuery_ParametersAndToList()
        {
            gpConnection lConn = StandIn.Connect().m_GPConnection;
            StandIn.NewBank(lConn, "BANK1", "111");
            StandIn.NewBank(lConn, "BANK2", "222");

            ncSqlQuery lQuery = lConn.CreateSqlQuery();
            // {0} is formatted into the text, giving [TWO]..NCABR001, while the @ names stay as
            // SQL parameters.
            lQuery.Add("select * from [{0}]..NCABR001 where BNKACTNM = @Account or BANKID = @BankIDLonger order by BANKID", "TWO");
            lQuery.AddParam("@Account", System.Data.SqlDbType.Char, 21, "222");
            // No bank is called NONE, so only BANK2 matches, through its account number 222.
            lQuery.AddParam("@BankIDLonger", System.Data.SqlDbType.Char, "NONE");
            lQuery.Execute();
            // Without a mapping, columns fill same-named properties, so Name stays null.
            List<BankRow> lPlain = lQuery.ToList<BankRow>();
            Assert.Single(lPlain);
            Assert.Equal("BANK2", lPlain[0].BANKID);
            Assert.Null(lPlain[0].Name);

            lQuery = lConn.CreateSqlQuery();
            lQuery.Add("select * from [TWO].dbo.NCABR001 order by BANKID");
            lQuery.Execute();
            // With a mapping, only the listed Property=Column pairs are filled, so BNKACTNM stays
            // null. The 1 leaves out BANK1 and returns only BANK2.
            List<BankRow> lMapped = lQuery.ToList<BankRow>(new[] { "Name=BANKNAME", "BANKID=BANKID" }, 1);
            Assert.Single(lMapped);
            Assert.Equal("Bank BANK2", lMapped[0].Name);
            Assert.Null(lMapped[0].BNKACTNM);

            System.Data.DataTable lTinyInt = new System.Data.DataTable();
            lTinyInt.Columns.Add("Flag", typeof(byte));
            lTinyInt.Rows.Add((byte)3);
            BankRow lFlagged = new BankRow();
            // An empty mapping means same-name matching, and a byte column fills the byte
            // property.
            ncSqlQuery.RowToObject(lTinyInt.Rows[0], lFlagged, new string[0]);
            Assert.Equal(3, lFlagged.Flag);
        }
    }
}
