/*
 * Maps eight SQL tables, with PM, MC, CM and SY name prefixes, onto classes nested in the partial
 * gpTables class, each derived from gpTableBase. Each class carries a gpTableAttrib naming its SQL
 * table and one public field per column, and each field's gpFieldAttrib pairs the column name with
 * its SqlDbType. Every constructor passes the gpConnection to the base constructor, adds one or
 * more key lists to m_Keys, sets m_PrimaryKeyIndex to 0 and then calls ClearTable, always in that
 * order. Apart from a single IsSystem override, the classes add no methods; all behaviour comes
 * from the inherited members.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace QUAVOVEX.ALDETIX
{
    public partial class gpTables
    {

        /// <summary>
        /// Row layout for PM40100, keyed by a single field. The C# field names differ from the SQL
        /// column names in the attributes, and the key lists in the constructor refer to the C#
        /// names.
        /// </summary>
        [gpTableAttrib(SQLName = "PM40100")]
        public class PM_SETP : gpTableBase
        {
            /// <summary>
            /// The only key field of this table, and the whole of its primary key. Its column is
            /// named UNIQKEY, while the key list in the constructor spells it as "Key".
            /// </summary>
            [gpFieldAttrib("UNIQKEY", System.Data.SqlDbType.Char)] public string Key;
            [gpFieldAttrib("ADUPINNM", System.Data.SqlDbType.Int)] public int AllowDuplicateInvoiceNumbers;
            /// <summary>
            /// This and the other SmallInt columns in the class are held as Boolean fields. Other
            /// tables in this file map SmallInt to int instead, so the C# type for a SmallInt
            /// column is chosen field by field.
            /// </summary>
            [gpFieldAttrib("OVVCHNUM", System.Data.SqlDbType.SmallInt)] public Boolean OverrideVoucherNumber;
            [gpFieldAttrib("TRKDISAV", System.Data.SqlDbType.SmallInt)] public Boolean TrackDiscountsAvailable;
            [gpFieldAttrib("PRTHATRB", System.Data.SqlDbType.SmallInt)] public Boolean PrintHistoricalAgedTrialBalance;
            [gpFieldAttrib("AGEBY", System.Data.SqlDbType.Int)] public int AgeBy;
            [gpFieldAttrib("APPLYBY", System.Data.SqlDbType.Int)] public int ApplyBy;
            [gpFieldAttrib("RMVNDHPW", System.Data.SqlDbType.Char)] public string RemoveVendorHoldsPassword;
            [gpFieldAttrib("RMVTRHPW", System.Data.SqlDbType.Char)] public string RemoveTrxHoldPassword;
            [gpFieldAttrib("XCDMINPW", System.Data.SqlDbType.Char)] public string ExceedMaxInvoicePassword;
            [gpFieldAttrib("WROFPSWD", System.Data.SqlDbType.Char)] public string WriteOffPassword;
            [gpFieldAttrib("NTVCHNUM", System.Data.SqlDbType.Char)] public string NextVoucherNumber;
            [gpFieldAttrib("PMNPYNBR", System.Data.SqlDbType.Char)] public string PMNextPaymentNumber;
            [gpFieldAttrib("NXTVNDID", System.Data.SqlDbType.Char)] public string NextTemporaryVendorID;
            [gpFieldAttrib("USRDFPR1", System.Data.SqlDbType.Char)] public string UserDefinedPrompt1;
            [gpFieldAttrib("USRDRPR2", System.Data.SqlDbType.Char)] public string UserDefinedPrompt2;
            /// <summary>
            /// The eight description fields map to columns that share one stem and differ only in
            /// the numeric suffix. Suffix 1 goes with PMTRXDSC_1, and so on up to 8.
            /// </summary>
            [gpFieldAttrib("PMTRXDSC_1", System.Data.SqlDbType.Char)] public string PMTransactionDescription_1;
            [gpFieldAttrib("PMTRXDSC_2", System.Data.SqlDbType.Char)] public string PMTransactionDescription_2;
            [gpFieldAttrib("PMTRXDSC_3", System.Data.SqlDbType.Char)] public string PMTransactionDescription_3;
            [gpFieldAttrib("PMTRXDSC_4", System.Data.SqlDbType.Char)] public string PMTransactionDescription_4;
            [gpFieldAttrib("PMTRXDSC_5", System.Data.SqlDbType.Char)] public string PMTransactionDescription_5;
            [gpFieldAttrib("PMTRXDSC_6", System.Data.SqlDbType.Char)] public string PMTransactionDescription_6;
            [gpFieldAttrib("PMTRXDSC_7", System.Data.SqlDbType.Char)] public string PMTransactionDescription_7;
            [gpFieldAttrib("PMTRXDSC_8", System.Data.SqlDbType.Char)] public string PMTransactionDescription_8;
            /// <summary>
            /// The eight abbreviation fields follow the same suffix pattern, from PMTRXABR_1 to
            /// PMTRXABR_8.
            /// </summary>
            [gpFieldAttrib("PMTRXABR_1", System.Data.SqlDbType.Char)] public string PMTransactionAbbreviation_1;
            [gpFieldAttrib("PMTRXABR_2", System.Data.SqlDbType.Char)] public string PMTransactionAbbreviation_2;
            [gpFieldAttrib("PMTRXABR_3", System.Data.SqlDbType.Char)] public string PMTransactionAbbreviation_3;
            [gpFieldAttrib("PMTRXABR_4", System.Data.SqlDbType.Char)] public string PMTransactionAbbreviation_4;
            [gpFieldAttrib("PMTRXABR_5", System.Data.SqlDbType.Char)] public string PMTransactionAbbreviation_5;
            [gpFieldAttrib("PMTRXABR_6", System.Data.SqlDbType.Char)] public string PMTransactionAbbreviation_6;
            [gpFieldAttrib("PMTRXABR_7", System.Data.SqlDbType.Char)] public string PMTransactionAbbreviation_7;
            [gpFieldAttrib("PMTRXABR_8", System.Data.SqlDbType.Char)] public string PMTransactionAbbreviation_8;
            /// <summary>
            /// Uses the same column name, CHEKBKID, as the CheckbookID key of CM_Checkbook_MSTR in
            /// this file. The code here declares no link between the two.
            /// </summary>
            [gpFieldAttrib("CHEKBKID", System.Data.SqlDbType.Char)] public string CheckbookID;
            [gpFieldAttrib("PCHSCHID", System.Data.SqlDbType.Char)] public string PurchaseScheduleID;
            [gpFieldAttrib("FRTSCHID", System.Data.SqlDbType.Char)] public string FreightScheduleID;
            [gpFieldAttrib("MSCSCHID", System.Data.SqlDbType.Char)] public string MiscScheduleID;
            /// <summary>
            /// Both year-end fields are non-nullable DateTime. Because of that, they always hold a
            /// value, even when no date has been assigned yet.
            /// </summary>
            [gpFieldAttrib("LSTYECAL", System.Data.SqlDbType.DateTime)] public DateTime LastYearEndCalendar;
            [gpFieldAttrib("LSTYEFSC", System.Data.SqlDbType.DateTime)] public DateTime LastYearEndFiscal;
            [gpFieldAttrib("Check_Format_Default", System.Data.SqlDbType.Int)] public int CheckFormatDefault;
            [gpFieldAttrib("Check_Stub_Default", System.Data.SqlDbType.Int)] public int CheckStubDefault;
            [gpFieldAttrib("PRNTPRVSLYAPPLDDCS", System.Data.SqlDbType.SmallInt)] public Boolean PrintPreviouslyAppliedDocs;
            [gpFieldAttrib("DelUPDoc", System.Data.SqlDbType.SmallInt)] public Boolean DeleteUnpostedPrintedDocs;
            [gpFieldAttrib("PrntTaxDetDoc", System.Data.SqlDbType.SmallInt)] public Boolean PrintTaxDetailsOnDocuments;
            [gpFieldAttrib("DateSensitivitySumView", System.Data.SqlDbType.Int)] public int DateSensitivitySummaryView;
            [gpFieldAttrib("PRNTDCUR", System.Data.SqlDbType.SmallInt)] public Boolean PrintDualCurrencies;
            [gpFieldAttrib("AGEUNAPPLDCR", System.Data.SqlDbType.SmallInt)] public Boolean AgeUnappliedCreditAmounts;
            [gpFieldAttrib("PMNXTSCHDNBR", System.Data.SqlDbType.Char)] public string PMNextScheduleNumber;
            [gpFieldAttrib("ExcludeExprdDiscntsPymnt", System.Data.SqlDbType.SmallInt)] public Boolean ExcludeExpiredDiscountsfromPayments;
            [gpFieldAttrib("PMDefaultCheckSort", System.Data.SqlDbType.Int)] public int PMDefaultCheckSort;
            [gpFieldAttrib("WarnIfVenHasExistingPO", System.Data.SqlDbType.SmallInt)] public Boolean WarnIfVendorHasExistingPurchaseOrder;

            /// <summary>
            /// The key list names the C# field "Key", not the column "UNIQKEY". If the field is
            /// renamed, this string must change with it, or the two will no longer match.
            /// </summary>
            public PM_SETP(gpConnection aGPConnection) : base(aGPConnection)
            {
                m_Keys.Add(new string[] { "Key" });

                // An index of 0 selects the first and only key list added just above.
                m_PrimaryKeyIndex = 0;
                // ClearTable is called last, after m_Keys and m_PrimaryKeyIndex have been set, so
                // it runs with the keys already in place.
                ClearTable();
            }
        }

        /// <summary>
        /// Row layout for PM30600, keyed by voucher number together with control type and further
        /// fields. It has eight key lists, more than any other table in this file.
        /// </summary>
        [gpTableAttrib(SQLName = "PM30600")]
        public class PM_Distribution_HIST : gpTableBase
        {
            [gpFieldAttrib("DOCTYPE", System.Data.SqlDbType.Int)] public int DocumentType;
            [gpFieldAttrib("VCHRNMBR", System.Data.SqlDbType.Char)] public string VoucherNumber;
            /// <summary>
            /// The sequence number is the last field of the primary key. It tells apart rows that
            /// share the same voucher number, control type, apply-to voucher number and specialized
            /// distribution.
            /// </summary>
            [gpFieldAttrib("DSTSQNUM", System.Data.SqlDbType.Int)] public int DistributionSequenceNumber;
            [gpFieldAttrib("CNTRLTYP", System.Data.SqlDbType.SmallInt)] public int ControlType;
            /// <summary>
            /// Credit and debit amounts are SQL Money columns held as decimal. The Originating
            /// fields further down keep a second pair of amounts next to CurrencyID and
            /// CurrencyIndex.
            /// </summary>
            [gpFieldAttrib("CRDTAMNT", System.Data.SqlDbType.Money)] public decimal CreditAmount;
            [gpFieldAttrib("DEBITAMT", System.Data.SqlDbType.Money)] public decimal DebitAmount;
            [gpFieldAttrib("DSTINDX", System.Data.SqlDbType.Int)] public int DistributionAccountIndex;
            [gpFieldAttrib("DISTTYPE", System.Data.SqlDbType.Int)] public int DistributionType;
            [gpFieldAttrib("CHANGED", System.Data.SqlDbType.SmallInt)] public Boolean Changed;
            [gpFieldAttrib("USERID", System.Data.SqlDbType.Char)] public string UserID;
            [gpFieldAttrib("PSTGSTUS", System.Data.SqlDbType.SmallInt)] public int PostingStatus;
            [gpFieldAttrib("VENDORID", System.Data.SqlDbType.Char)] public string VendorID;
            [gpFieldAttrib("TRXSORCE", System.Data.SqlDbType.Char)] public string TRXSource;
            [gpFieldAttrib("PSTGDATE", System.Data.SqlDbType.DateTime)] public DateTime PostingDate;
            [gpFieldAttrib("CURNCYID", System.Data.SqlDbType.Char)] public string CurrencyID;
            [gpFieldAttrib("CURRNIDX", System.Data.SqlDbType.SmallInt)] public int CurrencyIndex;
            /// <summary>
            /// Paired with OriginatingDebitAmount. Both appear alongside the CurrencyID and
            /// CurrencyIndex fields declared just above.
            /// </summary>
            [gpFieldAttrib("ORCRDAMT", System.Data.SqlDbType.Money)] public decimal OriginatingCreditAmount;
            [gpFieldAttrib("ORDBTAMT", System.Data.SqlDbType.Money)] public decimal OriginatingDebitAmount;
            [gpFieldAttrib("APTVCHNM", System.Data.SqlDbType.Char)] public string ApplyToVoucherNumber;
            [gpFieldAttrib("APTODCTY", System.Data.SqlDbType.Int)] public int ApplyToDocumentType;
            [gpFieldAttrib("SPCLDIST", System.Data.SqlDbType.SmallInt)] public int SpecializedDistribution;
            /// <summary>
            /// This table has this column and the void work table does not. In return, the void
            /// work table has INTERID, which this table lacks.
            /// </summary>
            [gpFieldAttrib("DistRef", System.Data.SqlDbType.Char)] public string DistributionReference;

            /// <summary>
            /// The first key list added becomes the primary key, because m_PrimaryKeyIndex is set
            /// to 0 below. Reordering these Add calls would therefore change which list is primary.
            /// </summary>
            public PM_Distribution_HIST(gpConnection aGPConnection) : base(aGPConnection)
            {
                // A five-field primary key. It leads with VoucherNumber and ends with
                // DistributionSequenceNumber.
                m_Keys.Add(new string[] { "VoucherNumber", "ControlType", "ApplyToVoucherNumber", "SpecializedDistribution", "DistributionSequenceNumber" });
                // This second list leaves out ApplyToVoucherNumber. The matching second list in
                // PM_Distribution_Void_WORK includes it, so the two tables' secondary keys are not
                // interchangeable.
                m_Keys.Add(new string[] { "VoucherNumber", "ControlType", "DistributionType", "DistributionAccountIndex" });
                m_Keys.Add(new string[] { "UserID", "PostingStatus", "VoucherNumber", "ControlType", "DistributionAccountIndex", "DistributionType" });
                // The lists from here on each use one or two fields, such as account index,
                // transaction source, posting date, vendor, or source plus voucher. They are added
                // after the primary key, so they never become primary while the index stays 0.
                m_Keys.Add(new string[] { "DistributionAccountIndex" });
                m_Keys.Add(new string[] { "TRXSource" });
                m_Keys.Add(new string[] { "PostingDate" });
                m_Keys.Add(new string[] { "VendorID" });
                // The last list reuses TRXSource, which also has its own single-field list just
                // above, and pairs it with VoucherNumber.
                m_Keys.Add(new string[] { "TRXSource", "VoucherNumber" });

                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }

        /// <summary>
        /// Row layout for PM10600. It has the same core distribution columns as
        /// PM_Distribution_HIST, but only three key lists, and it adds an intercompany column.
        /// </summary>
        [gpTableAttrib(SQLName = "PM10600")]
        public class PM_Distribution_Void_WORK : gpTableBase
        {
            [gpFieldAttrib("DOCTYPE", System.Data.SqlDbType.Int)] public int DocumentType;
            [gpFieldAttrib("VCHRNMBR", System.Data.SqlDbType.Char)] public string VoucherNumber;
            [gpFieldAttrib("DSTSQNUM", System.Data.SqlDbType.Int)] public int DistributionSequenceNumber;
            [gpFieldAttrib("CNTRLTYP", System.Data.SqlDbType.SmallInt)] public int ControlType;
            [gpFieldAttrib("CRDTAMNT", System.Data.SqlDbType.Money)] public decimal CreditAmount;
            [gpFieldAttrib("DEBITAMT", System.Data.SqlDbType.Money)] public decimal DebitAmount;
            [gpFieldAttrib("DSTINDX", System.Data.SqlDbType.Int)] public int DistributionAccountIndex;
            [gpFieldAttrib("DISTTYPE", System.Data.SqlDbType.Int)] public int DistributionType;
            [gpFieldAttrib("CHANGED", System.Data.SqlDbType.SmallInt)] public Boolean Changed;
            [gpFieldAttrib("USERID", System.Data.SqlDbType.Char)] public string UserID;
            [gpFieldAttrib("PSTGSTUS", System.Data.SqlDbType.SmallInt)] public int PostingStatus;
            [gpFieldAttrib("VENDORID", System.Data.SqlDbType.Char)] public string VendorID;
            [gpFieldAttrib("TRXSORCE", System.Data.SqlDbType.Char)] public string TRXSource;
            [gpFieldAttrib("PSTGDATE", System.Data.SqlDbType.DateTime)] public DateTime PostingDate;
            /// <summary>
            /// INTERID sits between PostingDate and CurrencyID in this class. PM_Distribution_HIST
            /// has no such field.
            /// </summary>
            [gpFieldAttrib("INTERID", System.Data.SqlDbType.Char)] public string IntercompanyID;
            [gpFieldAttrib("CURNCYID", System.Data.SqlDbType.Char)] public string CurrencyID;
            [gpFieldAttrib("CURRNIDX", System.Data.SqlDbType.SmallInt)] public int CurrencyIndex;
            [gpFieldAttrib("ORCRDAMT", System.Data.SqlDbType.Money)] public decimal OriginatingCreditAmount;
            [gpFieldAttrib("ORDBTAMT", System.Data.SqlDbType.Money)] public decimal OriginatingDebitAmount;
            [gpFieldAttrib("APTVCHNM", System.Data.SqlDbType.Char)] public string ApplyToVoucherNumber;
            [gpFieldAttrib("APTODCTY", System.Data.SqlDbType.Int)] public int ApplyToDocumentType;
            [gpFieldAttrib("SPCLDIST", System.Data.SqlDbType.SmallInt)] public int SpecializedDistribution;
            

            public PM_Distribution_Void_WORK(gpConnection aGPConnection) : base(aGPConnection)
            {
                // The same five-field primary key as PM_Distribution_HIST. A row identified in one
                // table is therefore addressed by the same field values in the other.
                m_Keys.Add(new string[] { "VoucherNumber", "ControlType", "ApplyToVoucherNumber", "SpecializedDistribution", "DistributionSequenceNumber" });
                // Unlike the second list in the history table, this one includes
                // ApplyToVoucherNumber between ControlType and DistributionType.
                m_Keys.Add(new string[] { "VoucherNumber", "ControlType", "ApplyToVoucherNumber", "DistributionType", "DistributionAccountIndex" });
                m_Keys.Add(new string[] { "UserID", "PostingStatus", "VoucherNumber", "ControlType", "DistributionAccountIndex", "DistributionType" });

                // Index 0 makes the five-field list above the primary key.
                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }

        /// <summary>
        /// Row layout for MC40300, keyed by ExchangeTableID. It is the only class in this file that
        /// overrides IsSystem.
        /// </summary>
        [gpTableAttrib(SQLName = "MC40300")]
        public class MC_Exchange_Table_SETP : gpTableBase
        {
            [gpFieldAttrib("EXGTBLID", System.Data.SqlDbType.Char)] public string ExchangeTableID;
            /// <summary>
            /// NOTEINDX is a SQL Money column held as decimal. CM_Checkbook_MSTR and
            /// SY_Credit_Card_MSTR map their NOTEINDX columns the same way.
            /// </summary>
            [gpFieldAttrib("NOTEINDX", System.Data.SqlDbType.Money)] public decimal NoteIndex;
            [gpFieldAttrib("EXGTBDSC", System.Data.SqlDbType.Char)] public string ExchangeTableDescription;
            [gpFieldAttrib("CURNCYID", System.Data.SqlDbType.Char)] public string CurrencyID;
            [gpFieldAttrib("EXTBLSRC", System.Data.SqlDbType.Char)] public string ExchangeTableSource;
            /// <summary>
            /// The rate and date settings are plain int fields. The code here gives no meaning to
            /// their individual values.
            /// </summary>
            [gpFieldAttrib("RATEEXPR", System.Data.SqlDbType.Int)] public int RateExpiration;
            [gpFieldAttrib("DYSTINCR", System.Data.SqlDbType.SmallInt)] public int DaystoIncrement;
            [gpFieldAttrib("RATEVARC", System.Data.SqlDbType.Money)] public decimal RateVariance;
            [gpFieldAttrib("TRXDTDEF", System.Data.SqlDbType.Int)] public int TransactionDateDefault;
            [gpFieldAttrib("RTCLCMTD", System.Data.SqlDbType.Int)] public int RateCalculationMethod;
            [gpFieldAttrib("PRVDSLMT", System.Data.SqlDbType.SmallInt)] public int PreviousDaysLimit;
            [gpFieldAttrib("DATELMTS", System.Data.SqlDbType.Int)] public int DateLimits;
            [gpFieldAttrib("Base_Exchange_Rate_On", System.Data.SqlDbType.Int)] public int BaseExchangeRateOn;

            /// <summary>
            /// Returns true unconditionally. The other seven tables in this file do not override
            /// IsSystem and keep whatever value gpTableBase supplies.
            /// </summary>
            public override bool IsSystem { get{ return true; } }

            public MC_Exchange_Table_SETP(gpConnection aGPConnection) : base(aGPConnection)
            {
                m_Keys.Add(new string[] { "ExchangeTableID" });
                // The secondary lists put ExchangeTableID after Description or CurrencyID. This
                // keeps each list unique even when two tables share a description or currency.
                m_Keys.Add(new string[] { "ExchangeTableDescription", "ExchangeTableID" });
                m_Keys.Add(new string[] { "CurrencyID", "ExchangeTableID" });

                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }
        /// <summary>
        /// Row layout for MC40201, with one row per CurrencyID. That single field is its only key
        /// list.
        /// </summary>
        [gpTableAttrib(SQLName = "MC40201")]
        public class MC_Currency_Account_SETP : gpTableBase
        {
            [gpFieldAttrib("CURNCYID", System.Data.SqlDbType.Char)] public string CurrencyID;
            /// <summary>
            /// The nine gain, loss, offset and rounding fields are all Int columns held as int.
            /// MC_Exchange_Table_Account_SETP repeats the same nine column names.
            /// </summary>
            [gpFieldAttrib("REALGAIN", System.Data.SqlDbType.Int)] public int RealizedGain;
            [gpFieldAttrib("REALLOSS", System.Data.SqlDbType.Int)] public int RealizedLoss;
            [gpFieldAttrib("UNRLGAIN", System.Data.SqlDbType.Int)] public int UnrealizedGain;
            [gpFieldAttrib("UNRLLOSS", System.Data.SqlDbType.Int)] public int UnrealizedLoss;
            [gpFieldAttrib("FINOFFST", System.Data.SqlDbType.Int)] public int FinancialOffset;
            [gpFieldAttrib("PUROFFST", System.Data.SqlDbType.Int)] public int PurchasingOffset;
            [gpFieldAttrib("SLSOFFST", System.Data.SqlDbType.Int)] public int SalesOffset;
            [gpFieldAttrib("RNDWTOFF", System.Data.SqlDbType.Int)] public int RoundingWriteoff;
            [gpFieldAttrib("RNDDIFF", System.Data.SqlDbType.Int)] public int RoundingDifference;

            public MC_Currency_Account_SETP(gpConnection aGPConnection) : base(aGPConnection)
            {
                // CurrencyID alone is the primary key, so this table holds at most one row per
                // currency id.
                m_Keys.Add(new string[] { "CurrencyID" });

                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }
        /// <summary>
        /// Row layout for MC40301. It combines currency, rate type and exchange table, and it
        /// repeats the nine account fields of MC_Currency_Account_SETP.
        /// </summary>
        [gpTableAttrib(SQLName = "MC40301")]
        public class MC_Exchange_Table_Account_SETP : gpTableBase
        {
            [gpFieldAttrib("CURNCYID", System.Data.SqlDbType.Char)] public string CurrencyID;
            [gpFieldAttrib("RATETPID", System.Data.SqlDbType.Char)] public string RateTypeID;
            [gpFieldAttrib("EXGTBLID", System.Data.SqlDbType.Char)] public string ExchangeTableID;
            /// <summary>
            /// A SmallInt column held as Boolean. It is part of the fourth key list together with
            /// CurrencyID.
            /// </summary>
            [gpFieldAttrib("DFLTRATE", System.Data.SqlDbType.SmallInt)] public Boolean DefaultRate;
            [gpFieldAttrib("REALGAIN", System.Data.SqlDbType.Int)] public int RealizedGain;
            [gpFieldAttrib("REALLOSS", System.Data.SqlDbType.Int)] public int RealizedLoss;
            [gpFieldAttrib("UNRLGAIN", System.Data.SqlDbType.Int)] public int UnrealizedGain;
            [gpFieldAttrib("UNRLLOSS", System.Data.SqlDbType.Int)] public int UnrealizedLoss;
            [gpFieldAttrib("FINOFFST", System.Data.SqlDbType.Int)] public int FinancialOffset;
            [gpFieldAttrib("PUROFFST", System.Data.SqlDbType.Int)] public int PurchasingOffset;
            [gpFieldAttrib("SLSOFFST", System.Data.SqlDbType.Int)] public int SalesOffset;
            [gpFieldAttrib("RNDWTOFF", System.Data.SqlDbType.Int)] public int RoundingWriteoff;
            [gpFieldAttrib("RNDDIFF", System.Data.SqlDbType.Int)] public int RoundingDifference;
            [gpFieldAttrib("Base_Exchange_Rate_On", System.Data.SqlDbType.Int)] public int BaseExchangeRateOn;

            public MC_Exchange_Table_Account_SETP(gpConnection aGPConnection) : base(aGPConnection)
            {
                // The primary key is the three-field list RateTypeID, CurrencyID, ExchangeTableID.
                // The first and third lists contain the same three fields in a different order.
                m_Keys.Add(new string[] { "RateTypeID", "CurrencyID", "ExchangeTableID" });
                // This list adds BaseExchangeRateOn between RateTypeID and ExchangeTableID. It is
                // the only list that contains that field.
                m_Keys.Add(new string[] { "CurrencyID", "RateTypeID", "BaseExchangeRateOn", "ExchangeTableID" });
                m_Keys.Add(new string[] { "ExchangeTableID", "RateTypeID", "CurrencyID" });
                // A two-field list of CurrencyID and the DefaultRate Boolean. Nothing in this
                // class forces this pair to be unique.
                m_Keys.Add(new string[] { "CurrencyID", "DefaultRate"});

                // Index 0 selects the RateTypeID, CurrencyID, ExchangeTableID list.
                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }

        /// <summary>
        /// Row layout for CM00100, with one row per CheckbookID. It has the most columns of any
        /// table in this file.
        /// </summary>
        [gpTableAttrib(SQLName = "CM00100")]
        public class CM_Checkbook_MSTR : gpTableBase
        {
            /// <summary>
            /// The primary key field. The same CHEKBKID column name is used by PM_SETP.CheckbookID.
            /// </summary>
            [gpFieldAttrib("CHEKBKID", System.Data.SqlDbType.Char)] public string CheckbookID;
            [gpFieldAttrib("DSCRIPTN", System.Data.SqlDbType.Char)] public string Description;
            [gpFieldAttrib("BANKID", System.Data.SqlDbType.Char)] public string BankID;
            [gpFieldAttrib("CURNCYID", System.Data.SqlDbType.Char)] public string CurrencyID;
            [gpFieldAttrib("ACTINDX", System.Data.SqlDbType.Int)] public int AccountIndex;
            [gpFieldAttrib("BNKACTNM", System.Data.SqlDbType.Char)] public string BankAccountNumber;
            [gpFieldAttrib("NXTCHNUM", System.Data.SqlDbType.Char)] public string NextCheckNumber;
            [gpFieldAttrib("Next_Deposit_Number", System.Data.SqlDbType.Char)] public string NextDepositNumber;
            [gpFieldAttrib("INACTIVE", System.Data.SqlDbType.SmallInt)] public Boolean Inactive;
            /// <summary>
            /// This day count and DaysChecksToClear are SmallInt columns held as int, not Boolean,
            /// unlike the flag fields of this class.
            /// </summary>
            [gpFieldAttrib("DYDEPCLR", System.Data.SqlDbType.SmallInt)] public int DaysDepositsToClear;
            [gpFieldAttrib("XCDMCHPW", System.Data.SqlDbType.Char)] public string ExceedMaxCheckPassword;
            /// <summary>
            /// The Money columns of this class map to decimal. ReconcileInProgress is also declared
            /// as Money and decimal.
            /// </summary>
            [gpFieldAttrib("MXCHDLR", System.Data.SqlDbType.Money)] public decimal MaximumCheckDollar;
            [gpFieldAttrib("DUPCHNUM", System.Data.SqlDbType.SmallInt)] public Boolean DuplicateCheckNumbers;
            [gpFieldAttrib("OVCHNUM1", System.Data.SqlDbType.SmallInt)] public Boolean OverrideCheckNumber1;
            [gpFieldAttrib("LOCATNID", System.Data.SqlDbType.Char)] public string LocationID;
            [gpFieldAttrib("NOTEINDX", System.Data.SqlDbType.Money)] public decimal NoteIndex;
            [gpFieldAttrib("CMUSRDF1", System.Data.SqlDbType.Char)] public string CMUserDefined1;
            [gpFieldAttrib("CMUSRDF2", System.Data.SqlDbType.Char)] public string CMUserDefined2;
            [gpFieldAttrib("Last_Reconciled_Date", System.Data.SqlDbType.DateTime)] public DateTime LastReconciledDate;
            [gpFieldAttrib("Last_Reconciled_Balance", System.Data.SqlDbType.Money)] public decimal LastReconciledBalance;
            [gpFieldAttrib("CURRBLNC", System.Data.SqlDbType.Money)] public decimal CurrentBalance;
            [gpFieldAttrib("CREATDDT", System.Data.SqlDbType.DateTime)] public DateTime CreatedDate;
            [gpFieldAttrib("MODIFDT", System.Data.SqlDbType.DateTime)] public DateTime ModifiedDate;
            [gpFieldAttrib("Recond", System.Data.SqlDbType.SmallInt)] public Boolean Reconciled;
            [gpFieldAttrib("Reconcile_In_Progress", System.Data.SqlDbType.Money)] public decimal ReconcileInProgress;
            [gpFieldAttrib("Deposit_In_Progress", System.Data.SqlDbType.Char)] public string DepositInProgress;
            [gpFieldAttrib("CHBKPSWD", System.Data.SqlDbType.Char)] public string CheckbookPassword;
            [gpFieldAttrib("CURNCYPD", System.Data.SqlDbType.Char)] public string CurrencyPaid;
            [gpFieldAttrib("CRNCYRCD", System.Data.SqlDbType.Char)] public string CurrencyReceived;
            [gpFieldAttrib("ADPVADLR", System.Data.SqlDbType.Money)] public decimal AllowDepositVarianceDollar;
            [gpFieldAttrib("ADPVAPWD", System.Data.SqlDbType.Char)] public string AllowDepositVariancePassword;
            [gpFieldAttrib("DYCHTCLR", System.Data.SqlDbType.SmallInt)] public int DaysChecksToClear;
            /// <summary>
            /// CMPANYID is SmallInt held as int. It is not part of any key list in this class.
            /// </summary>
            [gpFieldAttrib("CMPANYID", System.Data.SqlDbType.SmallInt)] public int CompanyID;
            [gpFieldAttrib("CHKBKTYP", System.Data.SqlDbType.Int)] public int CheckbookType;
            [gpFieldAttrib("DDACTNUM", System.Data.SqlDbType.Char)] public string DDAccountNumber;
            [gpFieldAttrib("DDINDNAM", System.Data.SqlDbType.Char)] public string DDIndividualName;
            [gpFieldAttrib("DDTRANS", System.Data.SqlDbType.Char)] public string DDTransactionCode;
            [gpFieldAttrib("PaymentRateTypeID", System.Data.SqlDbType.Char)] public string PaymentRateTypeID;
            [gpFieldAttrib("DepositRateTypeID", System.Data.SqlDbType.Char)] public string DepositRateTypeID;
            [gpFieldAttrib("CashInTransAcctIdx", System.Data.SqlDbType.Int)] public int CashInTransitAccountIndex;
            

            public CM_Checkbook_MSTR(gpConnection aGPConnection) : base(aGPConnection)
            {
                // CheckbookID alone is the primary key.
                m_Keys.Add(new string[] { "CheckbookID" });
                // The secondary lists end with CheckbookID. This keeps entries unique when
                // Description or CMUserDefined1 repeat across checkbooks.
                m_Keys.Add(new string[] { "Description", "CheckbookID" });
                m_Keys.Add(new string[] { "CMUserDefined1", "CheckbookID" });

                // Index 0 selects the CheckbookID list.
                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }

        /// <summary>
        /// Row layout for SY03100, with one row per CardName. CardName is its only key list.
        /// </summary>
        [gpTableAttrib(SQLName = "SY03100")]
        public class SY_Credit_Card_MSTR : gpTableBase
        {
            [gpFieldAttrib("PYBLGRBX", System.Data.SqlDbType.Int)] public int PayableGroupBox;
            [gpFieldAttrib("RCVBGRBX", System.Data.SqlDbType.Int)] public int ReceivableGroupBox;
            [gpFieldAttrib("CARDNAME", System.Data.SqlDbType.Char)] public string CardName;
            /// <summary>
            /// Two SmallInt columns held as Boolean. They sit beside the PayableGroupBox and
            /// ReceivableGroupBox ints declared above.
            /// </summary>
            [gpFieldAttrib("CBPAYBLE", System.Data.SqlDbType.SmallInt)] public Boolean CBPayable;
            [gpFieldAttrib("CBRCVBLE", System.Data.SqlDbType.SmallInt)] public Boolean CBReceivable;
            /// <summary>
            /// Two separate Char columns, CKBKNUM1 and CKBKNUM2. Neither is part of a key list in
            /// this class.
            /// </summary>
            [gpFieldAttrib("CKBKNUM1", System.Data.SqlDbType.Char)] public string CheckbookNumber1;
            [gpFieldAttrib("CKBKNUM2", System.Data.SqlDbType.Char)] public string CheckbookNumber2;
            [gpFieldAttrib("ACTINDX", System.Data.SqlDbType.Int)] public int AccountIndex;
            [gpFieldAttrib("VENDORID", System.Data.SqlDbType.Char)] public string VendorID;
            [gpFieldAttrib("NOTEINDX", System.Data.SqlDbType.Money)] public decimal NoteIndex;
            [gpFieldAttrib("LSTUSRED", System.Data.SqlDbType.Char)] public string LastUsertoEdit;
            [gpFieldAttrib("CREATDDT", System.Data.SqlDbType.DateTime)] public DateTime CreatedDate;
            [gpFieldAttrib("MODIFDT", System.Data.SqlDbType.DateTime)] public DateTime ModifiedDate;

            public SY_Credit_Card_MSTR(gpConnection aGPConnection) : base(aGPConnection)
            {
                // CardName alone is the primary key, so two rows cannot share a card name under
                // this key.
                m_Keys.Add(new string[] { "CardName" });

                m_PrimaryKeyIndex = 0;
                // As in the other constructors, ClearTable runs only after the key list and the
                // primary index are set.
                ClearTable();
            }
        }       

    }
}
