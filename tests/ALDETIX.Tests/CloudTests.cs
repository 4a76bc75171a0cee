/*
 * Exercises the cloud status check and statement import end to end. Each test reloads the sample
 * data and connects a fresh interface through StandIn, then makes the call against
 * StandIn.GatewayURL. It checks both the returned Result and message and the rows written to the
 * NC_Import_TEMP staging table. Several tests first change the login table, GP history or company
 * registrations with StandIn.Sql to steer what the import does.
 */
using System;
using System.Data;
using System.Linq;
using QUAVOVEX.Common;
using QUAVOVEX.Platform.Common.SDBG.Models;
using QUAVOVEX.Platform.Common.SDModel;
using Xunit;

namespace QUAVOVEX.ALDETIX.Tests
{
    /// <summary>
    /// GetStatus and ImportStatements against the gateway stand-in with stubs/gateway-data.json and
    /// the sample data: account 11112222 (bank FIRSTBANK: transactions 1001 two days ago, 1002 ten
    /// days ago, 1003 45 days ago), SAV-3333 (alias of SAVINGS: 2001 five days ago), 99990000 (not in
    /// GP) and, in company THREE, 55556666 (CONTOSO: 3001 three days ago, 3002 60 days ago).
    /// </summary>
    public class CloudTests
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so the constructor gives each test its
        /// own interface over freshly loaded sample data.
        /// </summary>
        private readonly ALDETIX_DexInterface3 m_Interface;

        public CloudTests()
        {
            StandIn.LoadSample();
            m_Interface = StandIn.Connect();
        }

        /// <summary>
        /// Fills the default staging table and definition, runs the optional callback, then calls
        /// ImportStatements. It returns the parameters as the call left them, with Result and
        /// ErrorMessage set.
        /// </summary>
        private ImportStatements_Params Import(Action<ImportStatements_Params> aSetup = null)
        {
            ImportStatements_Params lParams = new ImportStatements_Params();
            lParams.ServiceURL = StandIn.GatewayURL;
            lParams.ImportTable = "NC_Import_TEMP";
            lParams.ImportDefID = "SDBG";
            // The callback runs after the defaults, so it can set dates or MultiCompany and could
            // also replace any default field.
            aSetup?.Invoke(lParams);
            m_Interface.ImportStatements(ref lParams);
            return lParams;
        }

        private static string[] ImportedIDs()
        {
            // Opens its own connection so it can be static. The IDs come back trimmed and ordered
            // by NC_External_ID, which is why every expected array is in ascending text order.
            ncSqlQuery lQuery = StandIn.Connect().m_GPConnection.CreateSqlQuery();
            lQuery.Add("select NC_External_ID from [TWO]..NC_Import_TEMP order by NC_External_ID");
            lQuery.Execute();
            return lQuery.DataTable.AsEnumerable().Select(r => r[0].ToString().Trim()).ToArray();
        }

        private GetStatus_Params Status()
        {
            GetStatus_Params lParams = new GetStatus_Params { ServiceURL = StandIn.GatewayURL };
            m_Interface.GetStatus(ref lParams);
            return lParams;
        }

        [Fact]
        public void GetStatus_ReportsTheModuleStatus()
        {
            GetStatus_Params lParams = Status();
            Assert.True(lParams.Result);
            // The test expects Result to be true alongside a disabled-module message, so the
            // module state travels in StatusMessage rather than in Result.
            Assert.Equal("Disabled : No licence for module SDBG", lParams.StatusMessage);
        }

        [Fact]
        public void GetStatus_NoCredentialsOrRefusedLogin()
        {
            // With a wrong token the login is refused. The message starts with a fixed prefix and
            // includes 401.
            StandIn.Sql("update [DYNAMICS].NCABR047 set NC_Authentication_Token = 'wrong'");
            GetStatus_Params lParams = Status();
            Assert.False(lParams.Result);
            Assert.StartsWith("Failed to validate Login, Error=", lParams.StatusMessage);
            Assert.Contains("401", lParams.StatusMessage);

            // Removing every NCABR047 row gives an exact credentials-missing message instead of
            // the login-error prefix.
            StandIn.Sql("delete from [DYNAMICS].NCABR047");
            lParams = Status();
            Assert.False(lParams.Result);
            Assert.Equal("Norlelio Cloud Service credentials missing", lParams.StatusMessage);
        }

        [Fact]
        public void ImportStatements_WritesNewLinesOnce()
        {
            ImportStatements_Params lParams = Import();
            Assert.True(lParams.Result, lParams.ErrorMessage);
            // Only 1001, 1002 and 2001 arrive. 1003, at 45 days old, is outside the default date
            // range, 99990000 has no GP bank, and company THREE's lines need MultiCompany.
            Assert.Equal(new[] { "1001", "1002", "2001" }, ImportedIDs());

            ncSqlQuery lQuery = m_Interface.m_GPConnection.CreateSqlQuery();
            lQuery.Add("select * from [TWO]..NC_Import_TEMP where NC_External_ID = @ID");
            lQuery.AddParam("@ID", SqlDbType.Char, "1001");
            lQuery.Execute();
            DataRow lFirst = lQuery.DataTable.Rows[0];
            Assert.Equal("TWO", lFirst["INTERID"].ToString().Trim());
            Assert.Equal(1, Convert.ToInt32(lFirst["BL_Record_Number"]));
            Assert.Equal("FIRSTBANK", lFirst["BANKID"].ToString().Trim());
            Assert.Equal("11112222", lFirst["BL_Account_Number"].ToString().Trim());
            Assert.Equal("10-20-30", lFirst["NC_Sort_Code"].ToString().Trim());
            // Both date columns hold the transaction date, two days before today, with no time
            // part.
            Assert.Equal(DateTime.Today.AddDays(-2), Convert.ToDateTime(lFirst["BLTRXDDT"]));
            Assert.Equal(DateTime.Today.AddDays(-2), Convert.ToDateTime(lFirst["NC_Statement_Date"]));
            // The negative amount -25.5 pairs with cheque type DEBIT.
            Assert.Equal("-25.5", lFirst["BL_Amount"].ToString().Trim());
            Assert.Equal("Coffee beans", lFirst["BL_Narration"].ToString().Trim());
            Assert.Equal("DEBIT", lFirst["NC_Cheque_Type"].ToString().Trim());

            // The alias SAV-3333 is written under bank SAVINGS with account number 33334444, so
            // the alias is resolved before the line is staged.
            Assert.Equal(1, StandIn.Count("select count(*) from tempdb.NC_Import_TEMP where NC_External_ID = '2001' and BANKID = 'SAVINGS' and BL_Account_Number = '33334444'"));

            // A second import over the same data still leaves three rows, so lines already staged
            // are not written again.
            Assert.True(Import().Result);
            Assert.Equal(3, StandIn.Count("select count(*) from tempdb.NC_Import_TEMP"));
        }

        [Fact]
        public void ImportStatements_SkipsLinesAlreadyInGP()
        {
            // Seeds 1001 in NCABR008 and 1002 in NCABR020 for FIRSTBANK, plus 2001 in NCABR020
            // under a different bank. Only 2001 is still imported, so a line counts as already in
            // GP only when both the bank and the external ID match.
            StandIn.Sql("insert into [TWO].NCABR008 (BANKID, NC_Statement_Number, NC_Statement_Date, NC_Trx_Date, NC_Reference, NC_Trx_Type, NC_Debit_Amount, NC_Credit_Amount, NC_Trx_Balance, NC_BL_Amount, NCCHQNUM, NC_Reconcile_Error, NC_Original_Trx_Type, LNITMSEQ, CURRNIDX, NC_Bank_Amount, NC_Text_Reference, NC_External_ID) values ('FIRSTBANK', 1, '2026-01-01', '2026-01-01', '', '', 0, 0, 0, 0, '', 0, '', 1, 0, 0, '', '1001')",
                        "insert into [TWO].NCABR020 values ('FIRSTBANK', 1, '1002')",
                        "insert into [TWO].NCABR020 values ('OTHERBANK', 2, '2001')");
            Assert.True(Import().Result);
            Assert.Equal(new[] { "2001" }, ImportedIDs());
        }

        [Fact]
        public void ImportStatements_DateRangeOrPreviousDays()
        {
            // A window from 50 to 40 days back keeps only 1003, which is 45 days old.
            Assert.True(Import(p => { p.FromDate = DateTime.Today.AddDays(-50); p.ToDate = DateTime.Today.AddDays(-40); }).Result);
            Assert.Equal(new[] { "1003" }, ImportedIDs());

            // The staging table is emptied so the second run's rows can be told apart from 1003.
            StandIn.Sql("delete from tempdb.NC_Import_TEMP");
            // NumPrevDays wins over FromDate. With 7 days only 1001 (2 days) and 2001 (5 days)
            // qualify, while 1002 at 10 days is left out even though FromDate alone would include
            // it.
            Assert.True(Import(p => { p.FromDate = DateTime.Today.AddDays(-50); p.NumPrevDays = 7; }).Result);
            Assert.Equal(new[] { "1001", "2001" }, ImportedIDs());
        }

        [Fact]
        public void ImportStatements_MultiCompanyTakesRegisteredCompanies()
        {
            StandIn.Sql("update [DYNAMICS].NCSYS001 set NC_System_Version = 0 where CMPANYID = 2");
            Assert.True(Import(p => p.MultiCompany = true).Result);
            Assert.Equal(new[] { "1001", "1002", "2001" }, ImportedIDs());

            // With version 1 restored, 3001 is added beside the rows staged by the first run. The
            // test shows those rows stay even after company 1's row is deleted, and 3002 at 60
            // days does not arrive. Every company's lines go into the one staging table, tagged by
            // INTERID.
            StandIn.Sql("update [DYNAMICS].NCSYS001 set NC_System_Version = 1 where CMPANYID = 2",
                        "delete from [DYNAMICS].NCSYS001 where CMPANYID = 1");
            Assert.True(Import(p => p.MultiCompany = true).Result);
            Assert.Equal(new[] { "1001", "1002", "2001", "3001" }, ImportedIDs());
            Assert.Equal(1, StandIn.Count("select count(*) from tempdb.NC_Import_TEMP where INTERID = 'THREE' and BANKID = 'CONTOSO'"));
        }

        [Fact]
        public void ImportStatements_NoCredentialsOrRefusedLogin()
        {
            // The failures are the same as for GetStatus, but ImportStatements reports them in
            // ErrorMessage with a longer prefix.
            StandIn.Sql("update [DYNAMICS].NCABR047 set NC_Authentication_Token = 'wrong'");
            ImportStatements_Params lParams = Import();
            Assert.False(lParams.Result);
            Assert.StartsWith("Failed to validate Login with Norlelio Cloud Services, Error=", lParams.ErrorMessage);

            StandIn.Sql("delete from [DYNAMICS].NCABR047");
            lParams = Import();
            Assert.False(lParams.Result);
            Assert.Equal("Norlelio Cloud Service credentials missing", lParams.ErrorMessage);
            // When credentials are missing, nothing is staged at all.
            Assert.Equal(0, StandIn.Count("select count(*) from tempdb.NC_Import_TEMP"));
        }

        [Fact]
        public void TransactionSearch_ReturnsOneAccountInRange()
        {
            // Calls the transaction-search API directly, bypassing the import, with a base path,
            // company ID and token.
            SD_APIProxy lProxy = new SD_APIProxy(StandIn.GatewayURL + "/sdbg/", "NC100200", "demo-token-7f3a");
            SDBGTransactionSearchResult lResult = lProxy.TransactionSearch(new SDBGTransactionSearch
            {
                bankAccountId = 101,
                startDate = DateTime.Today.AddDays(-20),
                endDate = DateTime.Today
            });
            // Account 101 returns 1001 and 1002, which fall within the last 20 days. 1003, at 45
            // days, falls outside the range.
            Assert.Equal(new[] { 1001, 1002 }, lResult.transactions.Select(t => t.transactionId).ToArray());
            // postDate is passed through ToLocalTime before it is compared with local midnight ten
            // days back.
            Assert.Equal(DateTime.Today.AddDays(-10), lResult.transactions[1].postDate.Value.ToLocalTime());
            Assert.Equal("Customer receipt", lResult.transactions[1].memo);
        }
    }
}
