/*
 * Pulls bank transactions from a remote statement service and writes them as import lines into
 * local company tables, and reports the remote licence status. Both public entry points first load
 * the account number and token from the system database, then check the login through a proxy
 * built on the service URL. The import flow gathers local bank accounts for one or several
 * companies and matches them to remote accounts by number or alias. It skips transactions whose
 * external ID is already stored, and copies fields through a per-definition field map. Derived
 * classes supply the SQL connection setup and error reporting.
 */
using QUAVOVEX.Common;
using QUAVOVEX.Platform.Common.SDModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;

namespace QUAVOVEX.ALDETIX
{
    public abstract class ALDETIX_DexInterface_Base
    {
        /// <summary>
        /// Supplies the company connection plus the system and company database names that every
        /// query here builds on, so it must be set before either entry point runs.
        /// </summary>
        public gpConnection m_GPConnection;

        #region ImportStatements Constants
        //NCABR224 - ImportStatement sData table stores mapping of fields between NCABR226 - Bank Statement Format.

        const string SDBG_FIELD_MAP = "SDBG_FIELD_MAP";

        #region Mapped To Field values

        /// <summary>
        /// Target field IDs, compared with the trimmed NC_ToField_ID of each map row to pick which
        /// import column receives a value.
        /// </summary>
        const string SDBG_TO_FIELD_BL_AMOUNT = "BL_AMOUNT";
        const string SDBG_TO_FIELD_NC_CHEQUE_TYPE = "NC_CHEQUE_TYPE";
        const string SDBG_TO_FIELD_CHEQUE_NO = "CHEQUE_NO";
        const string SDBG_TO_FIELD_NC_TEXT_REFERENCE = "NC_TEXT_REFERENCE";
        const string SDBG_TO_FIELD_BL_NARRATION = "BL_NARRATION";
        const string SDBG_TO_FIELD_NC_EXTERNAL_ID = "NC_EXTERNAL_ID";

        #endregion

        #region Mapped From Field values

        #region Odata from fields

        /// <summary>
        /// Source field IDs, compared with the trimmed NC_FromField_ID of each map row to pick
        /// which transaction property is read. CHEQUE_NO repeats a target ID, but the two sets are
        /// only checked in separate switches, so they never clash.
        /// </summary>
        const string SDBG_FROM_FIELD_TRANSACTION_ID = "TRANSACTION_ID";
        const string SDBG_FROM_FIELD_POST_DATE = "POST_DATE";
        const string SDBG_FROM_FIELD_CHEQUE_NO = "CHEQUE_NO";
        const string SDBG_FROM_FIELD_TRX_TYPE = "TRX_TYPE";
        const string SDBG_FROM_FIELD_TRX_DESCRIPTION = "TRX_DESCRIPTION";
        const string SDBG_FROM_FIELD_CATEGORY = "CATEGORY";
        const string SDBG_FROM_FIELD_MEMO = "MEMO";
        const string SDBG_FROM_FIELD_AMOUNT = "AMOUNT";
        const string SDBG_FROM_FIELD_RUNNING_BALANCE = "RUNNING_BALANCE";
        #endregion

        #region BAI2 from fields

        //File Section
        //--------------------------------------------
        const string SDBG_FROM_FIELD_BAI2_CURR_CODE = "BAI2_CURR_CODE"; //transactionCurrencyCode

        //File Header Section
        //---------------------------------------------
        const string SDBG_FROM_FIELD_BAI2_FILEHEADER_SENDER_ID = "BAI2_FILEHEADER_SENDER_ID"; //fileHeader_SenderID
        const string SDBG_FROM_FIELD_BAI2_FILEHEADER_RECEIVER_ID = "BAI2_FILEHEADER_RECEIVER_ID"; //fileHeader_ReceiverID
        const string SDBG_FROM_FIELD_BAI2_FILEHEADER_FILE_ID_NO = "BAI2_FILEHEADER_FILE_ID_NO"; //fileHeader_FileIDNumber

        //Group Header Section
        //----------------------------------------------
        const string SDBG_FROM_FIELD_BAI2_GROUPHEADER_ULT_REC_ID = "BAI2_GROUPHEADER_ULT_REC_ID"; //groupHeader_UltimateReceiverID
        const string SDBG_FROM_FIELD_BAI2_GROUPHEADER_ORIG_ID = "BAI2_GROUPHEADER_ORIG_ID"; //groupHeader_OriginatorID

        //Account Identifier - String Item 16 Account/Customer Reference number and Check
        //Qualifier.
        //------------------------------------------------
        const string SDBG_FROM_FIELD_BAI2_ACCOUNTID_CUSTACCNO = "BAI2_ACCOUNTID_CUSTACCNO"; //customerReferenceNumber
        const string SDBG_FROM_FIELD_BAI2_ACCOUNTID_TYPE_CODE = "BAI2_ACCOUNTID_TYPE_CODE"; //accountHeader_TypeCode
        const string SDBG_FROM_FIELD_BAI2_ACCOUNTID_AMOUNT = "BAI2_ACCOUNTID_AMOUNT"; //accountHeader_Amount        
        const string SDBG_FROM_FIELD_BAI2_VALUE_DATE = "BAI2_VALUE_DATE"; //valueDate
        const string SDBG_FROM_FIELD_BAI2_ACCOUNTID_BANKREFNO = "BAI2_ACCOUNTID_BANKREFNO"; //bankReferenceNumber
        #endregion

        #endregion

        #endregion

		/// <summary>
		/// Filled by GetCredentials and passed to every proxy built afterwards, so they are stale
		/// or null until that call succeeds.
		/// </summary>
		protected string m_AuthAccountNumber;
		public string m_AuthToken;

		/// <summary>
		/// The setting applies to the whole process, not just this instance, and each new instance
		/// sets it again to TLS 1.2 alone.
		/// </summary>
		public ALDETIX_DexInterface_Base()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// One local bank account as read by GetGpBankAccounts, tagged with the database it came
        /// from. BankAlias is set only on rows built from the alias query.
        /// </summary>
        public class GPBanks
        {
            public string GPCompanyDB { get; set; }
            public string BankID { get; set; }
            public string BankAccountNumber { get; set; }
            public string SortCode { get; set; }
            public string BankAlias { get; set; }            
        }

		/// <summary>
		/// One row of the field map. LNITMSEQ is read but never used to order the rows; they are
		/// applied in the order the query returns them.
		/// </summary>
		public class NC_FieldMap_LINE
		{
			public string Import_Definition_ID;
			public int LNITMSEQ;
			public string NC_FromField_ID;
			public string NC_ToField_ID;
		}

		public string Hello()
        {
            return "Hello";
        }

        /// <summary>
        /// Any exception from the inner call is reported to the derived class and turned into a
        /// false Result with a generic message, so callers only ever see the out values.
        /// </summary>
        public void GetStatus(ref GetStatus_Params param)
        {
            try
            {
                Internal_GetStatus(ref param);
            }
            catch (Exception e)
            {
                ReportException(e);
                param.Result = false;
                param.StatusMessage = "Internal Exception";
            }
        }
        private void Internal_GetStatus(ref GetStatus_Params param)
        {
            // Result starts false, so only a successful status read can set it to true.
            param.Result = false;
            param.StatusMessage = "";

            if (!GetCredentials())
            {
                param.Result = false;
                param.StatusMessage = "Norlelio Cloud Service credentials missing";
                return;
            }

            // Login is checked against the sdbg path, while the status below comes from the api
            // path, so two proxies with different base URLs are needed.
            var sdApi = new SD_APIProxy(param.ServiceURL + "/sdbg/", m_AuthAccountNumber, m_AuthToken);

            try
            {
                sdApi.ValidateLogin();
            }
            catch (Exception e)
            {
                param.Result = false;
                param.StatusMessage = "Failed to validate Login, Error=" + e.Message;
                return;
            }

            sdApi = new SD_APIProxy(param.ServiceURL + "/api/", m_AuthAccountNumber, m_AuthToken);
            try
            {
                var result = sdApi.GetStatus();
                param.Result = true;
                string level = "";
                // Maps the numeric status to a label, and any code outside 0 to 3 falls into the
                // default. For example, status 2 with licence message "x" gives "Account Active :
                // x".
                switch (result.Status)
                {
                    case 0:
                        level = "Disabled (Trial Available)";
                        break;
                    case 1:
                        level = "Trial Active";
                        break;
                    case 2:
                        level = "Account Active";
                        break;
                    case 3:
                        level = "Disabled";
                        break;
                    default:
                        level = "Error: Undefined Status";
                        break;
                }
                param.StatusMessage = level + " : " + result.LicenceMessage;
            }
            catch (Exception e)
            {
                param.Result = false;
                param.StatusMessage = "Failed to get message, Error = " + e.Message;
                return;
            }
        }

		/// <summary>
		/// Takes only the first row of the credentials table in the system database and trims both
		/// values. It returns false and leaves the fields unchanged when the table is empty.
		/// </summary>
		private bool GetCredentials()
		{
			ncSqlQuery sqlQuery = new ncSqlQuery(m_GPConnection.GPCompanyConn);
			sqlQuery.Add("select * from [{0}]..NCABR047 ", m_GPConnection.GPSystemDB);
			sqlQuery.Execute();
			if (sqlQuery.DataTable.Rows.Count == 0)
            {
				return false;
			}
			m_AuthAccountNumber = (sqlQuery.DataTable.Rows[0]["NC_SDBG_Account_Number"].ToString()).Trim();
			m_AuthToken = (sqlQuery.DataTable.Rows[0]["NC_Authentication_Token"].ToString()).Trim();
			return true;
		}

        /// <summary>
        /// Same wrapper pattern as GetStatus, so an exception anywhere in the import, such as a
        /// null post date, ends as Result false with "Internal Exception".
        /// </summary>
        public void ImportStatements(ref ImportStatements_Params param)
        {
            try
            {
                Internal_ImportStatements(ref param);
            }
            catch (Exception e)
            {
                ReportException(e);
                param.Result = false;
                param.ErrorMessage = "Internal Exception";
            }
        }

        /// <summary>
        /// Result stays false from here until the final lines, so any early return, including a
        /// failed save, reports failure.
        /// </summary>
        public void Internal_ImportStatements(ref ImportStatements_Params param)
        {
            param.Result = false;
            param.ErrorMessage = "";

            if (!GetCredentials())
            {
                param.Result = false;
                param.ErrorMessage = "Norlelio Cloud Service credentials missing";
                return;
            }

            List<GPBanks> gpBanks = new List<GPBanks>();

            if (!param.MultiCompany)
            {
                // Single-company mode only reads the bank accounts of the database on the current
                // connection.
                gpBanks.AddRange(GetGpBankAccounts(m_GPConnection.GPCompanyDB));
            }
            else
            {
                // Multi-company mode walks every company row and keeps it only if NCSYS001 holds a
                // row for that company with product 2440 and a system version of at least 1.
                ncSqlQuery selectCompany = new ncSqlQuery(m_GPConnection.GPCompanyConn);
                selectCompany.Add("select * from [{0}]..SY01500 ", m_GPConnection.GPSystemDB);
                selectCompany.Execute();
                for (int i = 0; i < selectCompany.DataTable.Rows.Count; i++)
                {
                    ncSqlQuery check = new ncSqlQuery(m_GPConnection.GPCompanyConn);
                    check.Add("select * from [{0}]..NCSYS001 ", m_GPConnection.GPSystemDB);
                    check.Add("where CMPANYID=@CompanyID and PRODID=@ProductID ");
                    check.AddParam("@CompanyID", SqlDbType.Int, Convert.ToInt32(selectCompany.DataTable.Rows[i]["CMPANYID"]));
                    check.AddParam("@ProductID", SqlDbType.Int, 2440);
                    check.Execute();
                    if (check.DataTable.Rows.Count == 0) continue;
                    if (Convert.ToInt32(check.DataTable.Rows[0]["NC_System_Version"])<1) continue;
                    // The trimmed INTERID becomes the database name used in the bank account
                    // queries.
                    string aCompanyID = (selectCompany.DataTable.Rows[i]["INTERID"]).ToString().Trim();
                    // AddRange enumerates the lazy iterator right away, so both bank queries for
                    // this company run here.
                    gpBanks.AddRange(GetGpBankAccounts(aCompanyID));
                }
            }

            SD_APIProxy api = new SD_APIProxy(param.ServiceURL + "/sdbg/", m_AuthAccountNumber, m_AuthToken);
            try
            {
                api.ValidateLogin();
            }
            catch(Exception e)
            {
                param.Result = false;
                param.ErrorMessage = "Failed to validate Login with Norlelio Cloud Services, Error=" + e.Message;
                return;
            }

            // Each line has a number - an identifying number in the order read from the file...
            int nLineNo = 1;

			// The counter above runs across all entities and accounts, and it only advances for
			// lines that are actually saved.
			var entitySummaries = api.GetEntities();

			//Loop around the data per entity, and then retrieve GP bank records for that entity
			for (int i = 0; i < entitySummaries.Length; i++)
			{
				var summary = api.EntityGetSummary(entitySummaries[i].entityId);

				for (int iBankNo = 0; iBankNo < summary.bankAccountData.bankAccounts.Length; iBankNo++)
				{
					var bankAccount = summary.bankAccountData.bankAccounts[iBankNo];
					string accountNumber = bankAccount.accountNumber;
					// Remote accounts with no local match by number or alias are skipped without
					// any message.
					if (FindGpBankAccount(gpBanks, accountNumber, out var gpBank))
					{
						var searchReq = new QUAVOVEX.Platform.Common.SDBG.Models.SDBGTransactionSearch
						{
							bankAccountId = bankAccount.bankAccountId
						};

						// Both dates must be present to use an explicit range; if either is
						// missing, the range is relative to today.
						if( param.FromDate != null && param.ToDate != null)
                        {
							searchReq.startDate = param.FromDate;
							searchReq.endDate = param.ToDate;
						}
                        else
                        {
							// For example, with NumPrevDays 7 the search runs from midnight seven
							// days ago up to the midnight that ends today, so the whole of today
							// is included.
							searchReq.startDate = DateTime.Today - new TimeSpan(param.NumPrevDays, 0, 0, 0);
							searchReq.endDate = DateTime.Today + new TimeSpan(24, 0, 0);
						}

						var retrieve = api.TransactionSearchExtended(searchReq);
						// A null transaction list means there is nothing to import for this
						// account.
						if (retrieve.transactions != null)
						{
							for (int iLineNo = 0; iLineNo < retrieve.transactions.Length; iLineNo++)
							{
                                // Skip this line if it is already in GP
                                bool bSkipRecord = false;

                                // GP doesn't allow to create the same transaction for the exact same bank account
                                // however, in the case of the batch being already imported, we don't know whether
                                // the User chose NC_Possible_Duplicate or BL_Import, or if the User changed the transaction
                                // to validated, so we need to look in all three.
                                for (int iTable = 0; iTable < 3; iTable++)
                                {
                                    // Table 0 is NCABR008, table 1 is NCABR020, and table 2 is the
                                    // import table chosen by the caller.
                                    string aTable = "NCABR008";
                                    if (iTable == 1)
                                    {
                                        aTable = "NCABR020";
                                    }
                                    if (iTable == 2)
                                    {
                                        aTable = param.ImportTable;
                                    }

                                    ncSqlQuery checkExternal = new ncSqlQuery(m_GPConnection.GPCompanyConn);
                                    // Database and table names are quoted with brackets, and any
                                    // "]" in them is doubled so the name stays one identifier.
                                    checkExternal.Add("select 1 from [" + (gpBank.GPCompanyDB ?? "").Replace("]", "]]") + "]..[" + (aTable ?? "").Replace("]", "]]") + "] where NC_External_ID=@ExternalID and BANKID = @BankID ");
                                    // The remote transaction ID, as text, is the key compared with
                                    // NC_External_ID, together with the bank ID.
                                    checkExternal.AddParam("@ExternalID", SqlDbType.Char, retrieve.transactions[iLineNo].transactionId.ToString());
                                    checkExternal.AddParam("@BankID", SqlDbType.Char, gpBank.BankID);   // here is where we enforce the unniqness of the record over GL bank account
                                    checkExternal.Execute();
                                    if (checkExternal.DataTable.Rows.Count > 0)
                                    {
                                        bSkipRecord = true;
                                        break; // as soon as we find a duplicate, we can stop checking more tables
                                    }
                                }

                                if (bSkipRecord) continue;

                                ncSqlQuery fldQuery = new ncSqlQuery(m_GPConnection.GPCompanyConn);
                                // The map is read from the connection's company database, not from
                                // the bank's own company, and the query is rerun for every
                                // transaction that is not skipped.
                                fldQuery.Add("select * from [{0}]..NCABR224 where Import_Definition_ID = @ImportDefID ", m_GPConnection.GPCompanyDB);
                                fldQuery.AddParam("@ImportDefID", SqlDbType.Char, param.ImportDefID);
                                fldQuery.Execute();
                                List<NC_FieldMap_LINE> gpFieldMapLines = fldQuery.DataTable.AsEnumerable().Select(rw => new NC_FieldMap_LINE
                                {
                                    Import_Definition_ID = rw["Import_Definition_ID"].ToString().Trim(),
                                    LNITMSEQ = Convert.ToInt32(rw["LNITMSEQ"]),
                                    NC_FromField_ID = rw["NC_FromField_ID"].ToString().Trim(),
                                    NC_ToField_ID = rw["NC_ToField_ID"].ToString().Trim(),
                                }).ToList();

								DateTime? statementDate = retrieve.transactions[iLineNo].postDate;
								// Throws if this transaction has no post date, which ends the
								// whole import through the outer wrapper. The time is then cut
								// off, so 14:35 on a given day becomes 00:00 on that day.
								DateTime importDate = statementDate.Value;
                                importDate = importDate - importDate.TimeOfDay;

                                // The statement date is the latest post date among all
                                // transactions returned for this account, so every line of one
                                // account shares it, whatever its own date.
                                statementDate = retrieve.transactions.Max(d => d.postDate); // using the same field as we only support BAI2....
                                DateTime statDate = statementDate.Value;
                                statDate = statDate - statDate.TimeOfDay; // truncate time part

								NC_Import_TEMP importTEMP = new NC_Import_TEMP(m_GPConnection);

                                // The caller picks the import table, and it must be the same table
                                // that the duplicate check searched as table 2.
                                importTEMP.m_SQLTableName = param.ImportTable; // import table to use is passed in from the front end
                                importTEMP.ClearTable();

                                importTEMP.IntercompanyID = ncExtensionMethods.Truncate(gpBank.GPCompanyDB, 5);  // as per gp table def.
                                importTEMP.BankID = ncExtensionMethods.Truncate(gpBank.BankID, 15);
                                // Post-increment, so the first saved line gets record number 1.
                                importTEMP.BL_RecordNumber = nLineNo++;
                                importTEMP.BL_AccountNumber = ncExtensionMethods.Truncate(gpBank.BankAccountNumber, 15);
                                importTEMP.NCSortCode = ncExtensionMethods.Truncate(gpBank.SortCode, 20);
                                importTEMP.NC_Statement_Date = statDate;
                                importTEMP.BL_Curr = "";
                                importTEMP.BL_TransactionDate = importDate;

                                // Fills only the columns named by map rows. Columns with no map
                                // row keep whatever ClearTable left in them.
                                MapStatementFields(retrieve.transactions[iLineNo], importTEMP, gpFieldMapLines);

                                // A failed save stops the whole import at once. Lines already
                                // saved stay in place, and the error is reported through
                                // ReportException while the out message stays empty.
                                if (!importTEMP.SaveTable())
                                {
                                    ReportException(new Exception("Failed to save StatementLINE"));
                                    return;
                                }
                            }
                        }
					}
				}
			}

			param.Result = true;
            param.ErrorMessage = "";
        }

        /// <summary>
        /// Lazy iterator: no query runs until the result is enumerated. It yields the plain bank
        /// rows first, with no alias, and then one row for each alias joined to its bank, carrying
        /// that bank's ID, number and sort code. The company ID is inserted as both the database
        /// name and a literal column value.
        /// </summary>
        private IEnumerable<GPBanks> GetGpBankAccounts(string companyId)
        {
            ncSqlQuery gpBanks = new ncSqlQuery(m_GPConnection.GPCompanyConn);
            gpBanks.Add("select *,'{0}' GPCompanyDB from [{0}]..NCABR001", companyId);
            gpBanks.Execute();
            foreach (var gpBank in gpBanks.ToList<GPBanks>(new[] 
            {
                "GPCompanyDB=GPCompanyDB",
                "BankID=BANKID",
                "BankAccountNumber=BNKACTNM",
                "SortCode=NC_Sort_Code"
            }))
            {
                yield return gpBank;
            }

            //also get bank aliases from NCABR408
            gpBanks.Clear();
            gpBanks.Add("select NC_Bank_Alias,b.BANKID,b.BNKACTNM,b.NC_Sort_Code,'{0}' GPCompanyDB from [{0}]..NCABR408 a join [{0}]..NCABR001 b ON b.BANKID = a.BANKID", companyId);
            gpBanks.Execute();
            foreach (var gpBank in gpBanks.ToList<GPBanks>(new[]
            {
                "GPCompanyDB=GPCompanyDB",
                "BankID=BANKID",
                "BankAccountNumber=BNKACTNM",
                "SortCode=NC_Sort_Code",                
                "BankAlias=NC_Bank_Alias"
            }))
            {
                yield return gpBank;
            }
        }

        /// <summary>
        /// Tries an exact, case-sensitive account number match first and falls back to the alias
        /// only if that fails. Because alias rows also carry the bank's account number, a number
        /// match can return an alias row if one comes first in the list. The list follows company
        /// order, so the first company holding a match wins.
        /// </summary>
        private bool FindGpBankAccount(List<GPBanks> gpBanks, string bankAccountNumber, out GPBanks bank)
        {
            bank = gpBanks.FirstOrDefault(r => r.BankAccountNumber == bankAccountNumber);
            if (bank == null)
            {
                // Rows with an empty or null alias are excluded, so an empty remote account number
                // never matches them by alias.
                bank = gpBanks.FirstOrDefault(r => !string.IsNullOrEmpty(r.BankAlias) && r.BankAlias == bankAccountNumber);
            }
            return bank != null;
        }

        private void MapStatementFields(QUAVOVEX.Platform.Common.SDBG.Models.SDBGTransactionExtendedView currentResult, NC_Import_TEMP importTEMP, List<NC_FieldMap_LINE> gpFieldMapLines)
        {
            // Map rows with an unknown target ID are ignored. If several rows share a target, the
            // later row overwrites the earlier one.
            foreach (var gpFieldMapLine in gpFieldMapLines)
            {
                switch (gpFieldMapLine.NC_ToField_ID)
                {
                    case SDBG_TO_FIELD_BL_AMOUNT:
                        // All targets are read as strings, so numbers and dates arrive already
                        // formatted (see ConvertValue) and are then cut to the column length.
                        importTEMP.BL_Amount = ncExtensionMethods.Truncate(MapStatementFromFields<string>(currentResult, gpFieldMapLine), 20);
                                break;
                    case SDBG_TO_FIELD_NC_CHEQUE_TYPE:
                        importTEMP.NCChequeType = ncExtensionMethods.Truncate(MapStatementFromFields<string>(currentResult, gpFieldMapLine), 30);
                        break;
                    case SDBG_TO_FIELD_CHEQUE_NO:
                        importTEMP.BL_ChequeNumber = ncExtensionMethods.Truncate(MapStatementFromFields<string>(currentResult, gpFieldMapLine), 20);
                        break;
                    case SDBG_TO_FIELD_NC_TEXT_REFERENCE:
                        importTEMP.NC_Text_Reference = ncExtensionMethods.Truncate(MapStatementFromFields<string>(currentResult, gpFieldMapLine), 255);
                        break;
                    case SDBG_TO_FIELD_BL_NARRATION:
                        importTEMP.BL_Narration = ncExtensionMethods.Truncate(MapStatementFromFields<string>(currentResult, gpFieldMapLine), 60);
                        break;
                    case SDBG_TO_FIELD_NC_EXTERNAL_ID:
                        importTEMP.NC_External_ID = ncExtensionMethods.Truncate(MapStatementFromFields<string>(currentResult, gpFieldMapLine), 40);
                        break;
                }
            }
        }

        private T MapStatementFromFields<T>(QUAVOVEX.Platform.Common.SDBG.Models.SDBGTransactionExtendedView currentResult, NC_FieldMap_LINE gpFieldMapLine)
        {
            switch (gpFieldMapLine.NC_FromField_ID)
            {
                #region Odata from fields
                case SDBG_FROM_FIELD_TRANSACTION_ID:
                    return ConvertValue<T>(currentResult.transactionId);
                case SDBG_FROM_FIELD_POST_DATE:
                    return ConvertValue<T>(currentResult.postDate);
                case SDBG_FROM_FIELD_CHEQUE_NO:
                    return ConvertValue<T>(currentResult.checkNumber);
                case SDBG_FROM_FIELD_TRX_TYPE:
                    return ConvertValue<T>(currentResult.trnType);
                case SDBG_FROM_FIELD_TRX_DESCRIPTION:
                    return ConvertValue<T>(currentResult.trnTypeDescription);
                case SDBG_FROM_FIELD_CATEGORY:
                    return ConvertValue<T>(currentResult.category);
                case SDBG_FROM_FIELD_MEMO:
                    return ConvertValue<T>(currentResult.memo);
                case SDBG_FROM_FIELD_AMOUNT:
                    return ConvertValue<T>(currentResult.amount);
                case SDBG_FROM_FIELD_RUNNING_BALANCE:
                    return ConvertValue<T>(currentResult.runningBalance);
                #endregion

                #region BAI2 from fields
                case SDBG_FROM_FIELD_BAI2_CURR_CODE:
                    return ConvertValue<T>(currentResult.transactionCurrencyCode);
                case SDBG_FROM_FIELD_BAI2_FILEHEADER_SENDER_ID:
                    return ConvertValue<T>(currentResult.fileHeader_SenderID);
                case SDBG_FROM_FIELD_BAI2_FILEHEADER_RECEIVER_ID:
                    return ConvertValue<T>(currentResult.fileHeader_ReceiverID);
                case SDBG_FROM_FIELD_BAI2_FILEHEADER_FILE_ID_NO:
                    return ConvertValue<T>(currentResult.fileHeader_FileIDNumber);
                case SDBG_FROM_FIELD_BAI2_GROUPHEADER_ULT_REC_ID:
                    return ConvertValue<T>(currentResult.groupHeader_UltimateReceiverID);
                case SDBG_FROM_FIELD_BAI2_GROUPHEADER_ORIG_ID:
                    return ConvertValue<T>(currentResult.groupHeader_OriginatorID);
                case SDBG_FROM_FIELD_BAI2_ACCOUNTID_CUSTACCNO:
                    return ConvertValue<T>(currentResult.customerReferenceNumber);
                case SDBG_FROM_FIELD_BAI2_ACCOUNTID_TYPE_CODE:
                    return ConvertValue<T>(currentResult.accountHeader_TypeCode);
                case SDBG_FROM_FIELD_BAI2_ACCOUNTID_AMOUNT:
                    return ConvertValue<T>(currentResult.accountHeader_Amount);
                case SDBG_FROM_FIELD_BAI2_VALUE_DATE:
                    return ConvertValue<T>(currentResult.valueDate);
                case SDBG_FROM_FIELD_BAI2_ACCOUNTID_BANKREFNO:
                    return ConvertValue<T>(currentResult.bankReferenceNumber);
                #endregion


                // An unknown source ID yields ConvertValue of an empty string, which is an empty
                // string when T is string.
                default:
                    return ConvertValue<T>("");
            }

        }

        /// <summary>
        /// Nullable targets are converted to their underlying type, and the boxed result casts back
        /// into the nullable. Conversion goes through Convert.ChangeType, which formats and parses
        /// with the current culture.
        /// </summary>
        public static T ConvertValue<T>(object value)
        {
            Type type = typeof(T);
            type = Nullable.GetUnderlyingType(type) ?? type;
            T result;
            // For a missing value, strings become empty, dates become 1 January 1900 (formatted,
            // then parsed back), and every other type gets its default, for example 0 for decimal.
            if (value == null || DBNull.Value.Equals(value))
            {
                if (type == typeof(String))
                {
                    result = (T)Convert.ChangeType(String.Empty, type);
                }
                else if (type == typeof(DateTime))
                {
                    result = (T)Convert.ChangeType(DateAsFormattedString(new DateTime(1900, 1, 1)), type);
                }
                else
                {
                    result = default;
                }
                return result;
            }
            else if (value.GetType() == typeof(DateTime))
            {
                // Dates are first turned into short-date text with no time. For string targets, a
                // post date at 14:35 becomes just the date in the current culture's pattern, and
                // for DateTime targets it parses back as midnight of that day.
                result = (T)Convert.ChangeType(DateAsFormattedString(Convert.ToDateTime(value)), type);
            }
            else
            {
                // A decimal amount of 1234.5 becomes "1234.5" under a culture using a dot
                // separator and "1234,5" under one using a comma.
                result = (T)Convert.ChangeType(value, type);
            }
            return result;
        }
        /// <summary>
        /// Uses only the current culture's short date pattern, so the text differs between machines
        /// with different regional settings.
        /// </summary>
        public static string DateAsFormattedString(DateTime aDate)
        {
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
            return aDate.ToString(ci.DateTimeFormat.ShortDatePattern);
        }


        public abstract void InitSQLConnection(string aSQLServer,
                                       string aSQLLoginID,
                                       string aSQLPassword,
                                       string aGPSystemDB,
                                       string aGPCompanyDB);

        /// <summary>
        /// Called by both public wrappers and on a failed save. The derived class decides where
        /// errors go.
        /// </summary>
        protected abstract void ReportException(Exception e);
    }

    /// <summary>
    /// Maps the class to table NCABR007. Each attribute gives the real column name, which can be
    /// shorter than the field name, such as NC_Statement_Starting_Ba, so renaming a field never
    /// changes the column it maps to.
    /// </summary>
    [gpTableAttrib(SQLName = "NCABR007")]
    public class NC_Bank_Statement_HDR : gpTableBase
    {
        [gpFieldAttrib("BANKID", SqlDbType.Char)]
        public string BankID;

        [gpFieldAttrib("NC_Statement_Number", SqlDbType.Int)]
        public int NC_Statement_Number;

        [gpFieldAttrib("NC_Statement_Date", SqlDbType.DateTime)]
        public DateTime NC_Statement_Date;

        [gpFieldAttrib("NC_Statement_Starting_Ba", SqlDbType.Money)]
        public decimal NC_Statement_Starting_Balance;

        [gpFieldAttrib("NC_Statement_Ending_Bala", SqlDbType.Money)]
        public decimal NC_Statement_Ending_Balance;

        [gpFieldAttrib("NC_Last_Statement_Number", SqlDbType.Int)]
        public int NC_Last_Statement_Number;

        [gpFieldAttrib("NC_Last_Statement_Date", SqlDbType.DateTime)]
        public DateTime NC_Last_Statement_Date;

        [gpFieldAttrib("NC_Last_Statement_Balanc", SqlDbType.Money)]
        public decimal NC_Last_Statement_Balance;

        [gpFieldAttrib("NC_Ending_Balance", SqlDbType.Money)]
        public decimal NC_Ending_Balance;

        /// <summary>
        /// Held as a bool but mapped to a SmallInt column.
        /// </summary>
        [gpFieldAttrib("NC_Reconcile_Error", SqlDbType.SmallInt)]
        public bool NC_Reconcile_Error;

        public NC_Bank_Statement_HDR(gpConnection aGPConnection) : base(aGPConnection)
        {
            // Registers BankID plus NC_Statement_Number as one composite key and makes it the
            // primary key, index 0. This must happen before ClearTable runs.
            m_Keys.Add(new string[] { "BankID", "NC_Statement_Number" });
            m_PrimaryKeyIndex = 0;
            ClearTable();
        }
    }
}
