/*
 * Declares record types for five database tables as nested classes of the partial class gpTables,
 * each deriving from gpTableBase and tagged with a gpTableAttrib SQLName. Every public field
 * carries a gpFieldAttrib that pairs it with a column string and an SqlDbType, and the field's C#
 * type sometimes differs from that SqlDbType (bool or int for SmallInt, UInt32 for Int). Each
 * constructor follows the same order: the base constructor receives the gpConnection, key
 * definitions are appended to m_Keys as arrays of member names, m_PrimaryKeyIndex picks one of
 * them, and ClearTable is called last. The key arrays name C# members, not the attribute strings,
 * so the compiler does not check them, and renaming a field means editing every key string that
 * mentions it.
 */
using System;
using System.Data;
namespace QUAVOVEX.ALDETIX
{
    public partial class gpTables
    {
        /// <summary>
        /// Maps table PM10100 through 35 fields and five key definitions. The constructor makes the
        /// first definition, with five members, the primary key.
        /// </summary>
        [gpTableAttrib(SQLName = "PM10100")]
        public class PM_Distribution_WORK_OPEN : gpTableBase
        {
            /// <summary>
            /// The attribute string differs from the member name, and the key arrays use the member
            /// name. VoucherNumber is in four of the five key definitions and by itself forms the
            /// last one.
            /// </summary>
            [gpFieldAttrib("VCHRNMBR", SqlDbType.Char)]
            public string VoucherNumber;
            /// <summary>
            /// This is the last member of the primary key, so it tells apart rows that match on
            /// voucher, control type, apply-to voucher and SpecializedDistribution.
            /// </summary>
            [gpFieldAttrib("DSTSQNUM", SqlDbType.Int)]
            public int DistributionSequenceNumber;
            /// <summary>
            /// A SmallInt column held in an int. It sits second in each of the first three key
            /// definitions.
            /// </summary>
            [gpFieldAttrib("CNTRLTYP", SqlDbType.SmallInt)]
            public int ControlType;
            /// <summary>
            /// Money columns here map to decimal, which keeps Money's four fractional digits
            /// exactly, with no binary floating-point rounding.
            /// </summary>
            [gpFieldAttrib("CRDTAMNT", SqlDbType.Money)]
            public decimal CreditAmount;
            /// <summary>
            /// This is stored beside CreditAmount as a separate column. Nothing in this class
            /// derives one from the other or checks that only one is nonzero.
            /// </summary>
            [gpFieldAttrib("DEBITAMT", SqlDbType.Money)]
            public decimal DebitAmount;
            /// <summary>
            /// This appears in three key definitions: the second, the third, and the two-member key
            /// that starts with TRXSource.
            /// </summary>
            [gpFieldAttrib("DSTINDX", SqlDbType.Int)]
            public int DistributionAccountIndex;
            /// <summary>
            /// This is part of the second and third key definitions, but not the primary key.
            /// </summary>
            [gpFieldAttrib("DISTTYPE", SqlDbType.Int)]
            public int DistributionType;
            /// <summary>
            /// The column is declared SmallInt, but the field is a bool, so the field holds only
            /// two states while the declared column type is a 16-bit integer.
            /// </summary>
            [gpFieldAttrib("CHANGED", SqlDbType.SmallInt)]
            public bool Changed;
            /// <summary>
            /// This leads the third key definition, ahead of PostingStatus and the voucher members.
            /// </summary>
            [gpFieldAttrib("USERID", SqlDbType.Char)]
            public string UserID;
            /// <summary>
            /// This is a SmallInt held in an int, and it is the second member of the key that
            /// UserID leads.
            /// </summary>
            [gpFieldAttrib("PSTGSTUS", SqlDbType.SmallInt)]
            public int PostingStatus;
            [gpFieldAttrib("VENDORID", SqlDbType.Char)]
            public string VendorID;
            /// <summary>
            /// This leads the fourth key definition, whose only other member is
            /// DistributionAccountIndex.
            /// </summary>
            [gpFieldAttrib("TRXSORCE", SqlDbType.Char)]
            public string TRXSource;
            /// <summary>
            /// A DateTime field cannot be null. Until something assigns it, it holds
            /// default(DateTime), which equals DateTime.MinValue, so an empty date has to be tested
            /// against that value and not against null.
            /// </summary>
            [gpFieldAttrib("PSTGDATE", SqlDbType.DateTime)]
            public DateTime PostingDate;
            [gpFieldAttrib("INTERID", SqlDbType.Char)]
            public string IntercompanyID;
            [gpFieldAttrib("CURNCYID", SqlDbType.Char)]
            public string CurrencyID;
            [gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)]
            public int CurrencyIndex;
            /// <summary>
            /// The originating amounts are separate Money columns beside CreditAmount and
            /// DebitAmount. This class does no conversion between them using ExchangeRate.
            /// </summary>
            [gpFieldAttrib("ORCRDAMT", SqlDbType.Money)]
            public decimal OriginatingCreditAmount;
            [gpFieldAttrib("ORDBTAMT", SqlDbType.Money)]
            public decimal OriginatingDebitAmount;
            /// <summary>
            /// This is the third member of both the primary key and the second key definition.
            /// </summary>
            [gpFieldAttrib("APTVCHNM", SqlDbType.Char)]
            public string ApplyToVoucherNumber;
            [gpFieldAttrib("APTODCTY", SqlDbType.Int)]
            public int ApplyToDocumentType;
            /// <summary>
            /// This is the fourth member of the primary key. The second key definition puts
            /// DistributionType and DistributionAccountIndex in this position instead.
            /// </summary>
            [gpFieldAttrib("SPCLDIST", SqlDbType.SmallInt)]
            public int SpecializedDistribution;
            [gpFieldAttrib("DistRef", SqlDbType.Char)]
            public string DistributionReference;
            [gpFieldAttrib("RATETPID", SqlDbType.Char)]
            public string RateTypeID;
            [gpFieldAttrib("EXGTBLID", SqlDbType.Char)]
            public string ExchangeTableID;
            /// <summary>
            /// The rate is a Money column held in a decimal, so it carries at most four fractional
            /// digits as declared.
            /// </summary>
            [gpFieldAttrib("XCHGRATE", SqlDbType.Money)]
            public decimal ExchangeRate;
            [gpFieldAttrib("EXCHDATE", SqlDbType.DateTime)]
            public DateTime ExchangeDate;
            /// <summary>
            /// The member is named Time, but its attribute string is TIME1. The key arrays and
            /// field lookups by member name must use Time.
            /// </summary>
            [gpFieldAttrib("TIME1", SqlDbType.DateTime)]
            public DateTime Time;
            [gpFieldAttrib("RTCLCMTD", SqlDbType.Int)]
            public int RateCalculationMethod;
            [gpFieldAttrib("DECPLACS", SqlDbType.Int)]
            public int DecimalPlaces;
            [gpFieldAttrib("EXPNDATE", SqlDbType.DateTime)]
            public DateTime ExpirationDate;
            [gpFieldAttrib("ICCURRID", SqlDbType.Char)]
            public string ICCurrencyID;
            [gpFieldAttrib("ICCURRIX", SqlDbType.SmallInt)]
            public int ICCurrencyIndex;
            [gpFieldAttrib("DENXRATE", SqlDbType.Money)]
            public decimal DenominationExchangeRate;
            [gpFieldAttrib("MCTRXSTT", SqlDbType.SmallInt)]
            public int MCTransactionState;
            [gpFieldAttrib("CorrespondingUnit", SqlDbType.Char)]
            public string CorrespondingUnit;
            /// <summary>
            /// The base constructor runs before this body, so m_Keys must already exist when Add is
            /// called. Definitions take list positions in the order they are added, from 0 to 4,
            /// and m_PrimaryKeyIndex = 0 selects the first one. Swapping the first two Add calls
            /// would make the DistributionType combination the primary key.
            /// </summary>
            public PM_Distribution_WORK_OPEN(gpConnection aGPConnection) : base(aGPConnection)
            {
                // Define Keys
                m_Keys.Add(new string[] { "VoucherNumber", "ControlType", "ApplyToVoucherNumber", "SpecializedDistribution", "DistributionSequenceNumber" });
                // Position 1 uses the same first three members as the primary key, then
                // DistributionType and DistributionAccountIndex in place of
                // SpecializedDistribution and DistributionSequenceNumber.
                m_Keys.Add(new string[] { "VoucherNumber", "ControlType", "ApplyToVoucherNumber", "DistributionType", "DistributionAccountIndex" });
                // Position 2 has six members and starts with UserID and PostingStatus, so it is
                // the only definition here where the voucher is not among the first two members.
                m_Keys.Add(new string[] { "UserID", "PostingStatus", "VoucherNumber", "ControlType", "DistributionAccountIndex", "DistributionType" });
                // Position 3 has no voucher member at all. Rows with the same TRXSource and
                // account index share one value of this key.
                m_Keys.Add(new string[] { "TRXSource", "DistributionAccountIndex" });
                // Position 4 is VoucherNumber alone. Because the primary key adds four members
                // after it, more than one row can match a single voucher number under this
                // definition.
                m_Keys.Add(new string[] { "VoucherNumber" });

                // Specify Primary Key
                m_PrimaryKeyIndex = 0;

                // Clear Table
                ClearTable();
            }
        }

        /// <summary>
        /// Maps table PM10500 with 22 fields and a single key definition. That definition is both
        /// the only key and the primary key: VoucherNumber, TRXSource, TaxDetailID and
        /// AccountIndex, in that order.
        /// </summary>
        [gpTableAttrib(SQLName = "PM10500")]
        public class PM_Tax_WORK : gpTableBase
        {
            /// <summary>
            /// This is not part of the key. Two rows for the same voucher, source, tax detail and
            /// account are the same key, whatever VendorID holds.
            /// </summary>
            [gpFieldAttrib("VENDORID", SqlDbType.Char)]
            public string VendorID;
            /// <summary>
            /// This is the first member of the only key definition.
            /// </summary>
            [gpFieldAttrib("VCHRNMBR", SqlDbType.Char)]
            public string VoucherNumber;
            [gpFieldAttrib("DOCTYPE", SqlDbType.Int)]
            public int DocumentType;
            /// <summary>
            /// This is not part of the key, so the key does not use BatchNumber to tell rows apart.
            /// </summary>
            [gpFieldAttrib("BACHNUMB", SqlDbType.Char)]
            public string BatchNumber;
            /// <summary>
            /// This is the third key member and comes between TRXSource and AccountIndex.
            /// </summary>
            [gpFieldAttrib("TAXDTLID", SqlDbType.Char)]
            public string TaxDetailID;
            /// <summary>
            /// The column is declared SmallInt and held in a bool, like Posted further down.
            /// </summary>
            [gpFieldAttrib("BKOUTTAX", SqlDbType.SmallInt)]
            public bool BackoutTax;
            /// <summary>
            /// Each amount here has a matching originating column. All are independent Money fields
            /// mapped to decimal, and nothing in this class computes one from another.
            /// </summary>
            [gpFieldAttrib("TAXAMNT", SqlDbType.Money)]
            public decimal TaxAmount;
            [gpFieldAttrib("ORTAXAMT", SqlDbType.Money)]
            public decimal OriginatingTaxAmount;
            [gpFieldAttrib("PCTAXAMT", SqlDbType.Money)]
            public decimal PurchasesTaxAmount;
            [gpFieldAttrib("ORPURTAX", SqlDbType.Money)]
            public decimal OriginatingPurchasesTaxAmount;
            [gpFieldAttrib("FRTTXAMT", SqlDbType.Money)]
            public decimal FreightTaxAmount;
            [gpFieldAttrib("ORFRTTAX", SqlDbType.Money)]
            public decimal OriginatingFreightTaxAmount;
            [gpFieldAttrib("MSCTXAMT", SqlDbType.Money)]
            public decimal MiscTaxAmount;
            [gpFieldAttrib("ORMSCTAX", SqlDbType.Money)]
            public decimal OriginatingMiscTaxAmount;
            /// <summary>
            /// This is the last key member. It is an Int column held in an int.
            /// </summary>
            [gpFieldAttrib("ACTINDX", SqlDbType.Int)]
            public int AccountIndex;
            /// <summary>
            /// This is the second key member, right after VoucherNumber.
            /// </summary>
            [gpFieldAttrib("TRXSORCE", SqlDbType.Char)]
            public string TRXSource;
            [gpFieldAttrib("TDTTXPUR", SqlDbType.Money)]
            public decimal TaxDetailTotalTaxablePurchases;
            [gpFieldAttrib("ORTXBPUR", SqlDbType.Money)]
            public decimal OriginatingTotalTaxablePurchases;
            [gpFieldAttrib("TXDTTPUR", SqlDbType.Money)]
            public decimal TaxDetailTotalPurchases;
            [gpFieldAttrib("ORTOTPUR", SqlDbType.Money)]
            public decimal OriginatingTotalPurchases;
            /// <summary>
            /// A SmallInt column held in an int.
            /// </summary>
            [gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)]
            public int CurrencyIndex;
            /// <summary>
            /// The column is declared SmallInt and held in a bool, so the field stores only two
            /// states.
            /// </summary>
            [gpFieldAttrib("POSTED", SqlDbType.SmallInt)]
            public bool Posted;
            /// <summary>
            /// Follows the same sequence as the other constructors, but adds only one definition.
            /// m_PrimaryKeyIndex = 0 therefore points at the single key registered here.
            /// </summary>
            public PM_Tax_WORK(gpConnection aGPConnection) : base(aGPConnection)
            {
                // Define Keys
                m_Keys.Add(new string[] { "VoucherNumber", "TRXSource", "TaxDetailID", "AccountIndex" });

                // Specify Primary Key
                m_PrimaryKeyIndex = 0;

                // Clear Table
                ClearTable();
            }
        }

        /// <summary>
        /// Maps table PM00200, the widest class here at 105 fields. The primary key is VendorID
        /// alone, and each of the five other key definitions ends with VendorID.
        /// </summary>
        [gpTableAttrib(SQLName = "PM00200")]
        public class PM_Vendor_MSTR : gpTableBase
        {
            /// <summary>
            /// This is the only primary key member and the last member of every other definition.
            /// Rows sharing a VendorName, class, UserDefined1, PaymentPriority or
            /// TaxRegistrationNumber are told apart by VendorID under those keys.
            /// </summary>
            [gpFieldAttrib("VENDORID", SqlDbType.Char)]
            public string VendorID;
            /// <summary>
            /// This leads the definition at position 1.
            /// </summary>
            [gpFieldAttrib("VENDNAME", SqlDbType.Char)]
            public string VendorName;
            [gpFieldAttrib("VNDCHKNM", SqlDbType.Char)]
            public string VendorCheckName;
            [gpFieldAttrib("VENDSHNM", SqlDbType.Char)]
            public string VendorShortName;
            [gpFieldAttrib("VADDCDPR", SqlDbType.Char)]
            public string VendorAddressCode_Primary;
            [gpFieldAttrib("VADCDPAD", SqlDbType.Char)]
            public string VendorAddressCode_PurchaseAddress;
            [gpFieldAttrib("VADCDSFR", SqlDbType.Char)]
            public string VendorAddressCode_ShipFrom;
            [gpFieldAttrib("VADCDTRO", SqlDbType.Char)]
            public string VendorAddressCode_RemitTo;
            /// <summary>
            /// This leads the definition at position 2.
            /// </summary>
            [gpFieldAttrib("VNDCLSID", SqlDbType.Char)]
            public string VendorClassID;
            [gpFieldAttrib("VNDCNTCT", SqlDbType.Char)]
            public string VendorContact;
            /// <summary>
            /// The address, phone and contact strings below are plain Char columns and belong to no
            /// key.
            /// </summary>
            [gpFieldAttrib("ADDRESS1", SqlDbType.Char)]
            public string Address1;
            [gpFieldAttrib("ADDRESS2", SqlDbType.Char)]
            public string Address2;
            [gpFieldAttrib("ADDRESS3", SqlDbType.Char)]
            public string Address3;
            [gpFieldAttrib("CITY", SqlDbType.Char)]
            public string City;
            [gpFieldAttrib("STATE", SqlDbType.Char)]
            public string State;
            [gpFieldAttrib("ZIPCODE", SqlDbType.Char)]
            public string ZipCode;
            [gpFieldAttrib("COUNTRY", SqlDbType.Char)]
            public string Country;
            [gpFieldAttrib("PHNUMBR1", SqlDbType.Char)]
            public string PhoneNumber1;
            [gpFieldAttrib("PHNUMBR2", SqlDbType.Char)]
            public string PhoneNumber2;
            [gpFieldAttrib("PHONE3", SqlDbType.Char)]
            public string Phone3;
            [gpFieldAttrib("FAXNUMBR", SqlDbType.Char)]
            public string FaxNumber;
            [gpFieldAttrib("UPSZONE", SqlDbType.Char)]
            public string UPSZone;
            [gpFieldAttrib("SHIPMTHD", SqlDbType.Char)]
            public string ShippingMethod;
            [gpFieldAttrib("TAXSCHID", SqlDbType.Char)]
            public string TaxScheduleID;
            [gpFieldAttrib("ACNMVNDR", SqlDbType.Char)]
            public string AccountNumberWithVendor;
            [gpFieldAttrib("TXIDNMBR", SqlDbType.Char)]
            public string TaxIDNumber;
            /// <summary>
            /// An Int column held in an int.
            /// </summary>
            [gpFieldAttrib("VENDSTTS", SqlDbType.Int)]
            public int VendorStatus;
            [gpFieldAttrib("CURNCYID", SqlDbType.Char)]
            public string CurrencyID;
            /// <summary>
            /// This leads the definition at position 5, which is the last one added.
            /// </summary>
            [gpFieldAttrib("TXRGNNUM", SqlDbType.Char)]
            public string TaxRegistrationNumber;
            [gpFieldAttrib("PARVENID", SqlDbType.Char)]
            public string ParentVendorID;
            /// <summary>
            /// A SmallInt column held in an int, not a bool.
            /// </summary>
            [gpFieldAttrib("TRDDISCT", SqlDbType.SmallInt)]
            public int TradeDiscount;
            /// <summary>
            /// A C# identifier cannot begin with a digit, so the member starts with an underscore.
            /// Its attribute string, TEN99TYPE, is spelled differently again.
            /// </summary>
            [gpFieldAttrib("TEN99TYPE", SqlDbType.Int)]
            public int _1099Type;
            /// <summary>
            /// This follows the same naming pattern as _1099Type, and its attribute string is
            /// TEN99BOXNUMBER.
            /// </summary>
            [gpFieldAttrib("TEN99BOXNUMBER", SqlDbType.Int)]
            public int _1099BoxNumber;
            [gpFieldAttrib("MINORDER", SqlDbType.Money)]
            public decimal MinimumOrder;
            [gpFieldAttrib("PYMTRMID", SqlDbType.Char)]
            public string PaymentTermsID;
            [gpFieldAttrib("MINPYTYP", SqlDbType.Int)]
            public int MinimumPaymentType;
            [gpFieldAttrib("MINPYPCT", SqlDbType.SmallInt)]
            public int MinimumPaymentPercent;
            [gpFieldAttrib("MINPYDLR", SqlDbType.Money)]
            public decimal MinimumPaymentDollar;
            /// <summary>
            /// An Int column held in an int, unlike MaximumInvoiceDollar, which is a Money column
            /// held in a decimal.
            /// </summary>
            [gpFieldAttrib("MXIAFVND", SqlDbType.Int)]
            public int MaximumInvoiceAmountForVendors;
            [gpFieldAttrib("MAXINDLR", SqlDbType.Money)]
            public decimal MaximumInvoiceDollar;
            [gpFieldAttrib("COMMENT1", SqlDbType.Char)]
            public string Comment1;
            [gpFieldAttrib("COMMENT2", SqlDbType.Char)]
            public string Comment2;
            /// <summary>
            /// This leads the definition at position 3, followed by VendorID.
            /// </summary>
            [gpFieldAttrib("USERDEF1", SqlDbType.Char)]
            public string UserDefined1;
            [gpFieldAttrib("USERDEF2", SqlDbType.Char)]
            public string UserDefined2;
            [gpFieldAttrib("CRLMTDLR", SqlDbType.Money)]
            public decimal CreditLimitDollar;
            /// <summary>
            /// A Char column held in a string that leads the definition at position 4. Ordering or
            /// matching on it is by string value, not by number.
            /// </summary>
            [gpFieldAttrib("PYMNTPRI", SqlDbType.Char)]
            public string PaymentPriority;
            /// <summary>
            /// The Keep flags below are SmallInt columns held in bools.
            /// </summary>
            [gpFieldAttrib("KPCALHST", SqlDbType.SmallInt)]
            public bool KeepCalendarHistory;
            [gpFieldAttrib("KGLDSTHS", SqlDbType.SmallInt)]
            public bool KeepGLDistHistory;
            [gpFieldAttrib("KPERHIST", SqlDbType.SmallInt)]
            public bool KeepPeriodHistory;
            [gpFieldAttrib("KPTRXHST", SqlDbType.SmallInt)]
            public bool KeepTrxHistory;
            [gpFieldAttrib("HOLD", SqlDbType.SmallInt)]
            public bool Hold;
            [gpFieldAttrib("PTCSHACF", SqlDbType.Int)]
            public int PostToCashAccountFrom;
            [gpFieldAttrib("CREDTLMT", SqlDbType.Int)]
            public int CreditLimit;
            [gpFieldAttrib("WRITEOFF", SqlDbType.Int)]
            public int Writeoff;
            [gpFieldAttrib("MXWOFAMT", SqlDbType.Money)]
            public decimal MaximumWriteOffAmount;
            [gpFieldAttrib("SBPPSDED", SqlDbType.SmallInt)]
            public bool SubjectToPPSDeductions;
            [gpFieldAttrib("PPSTAXRT", SqlDbType.SmallInt)]
            public int PPSTaxRate;
            [gpFieldAttrib("DXVARNUM", SqlDbType.Char)]
            public string DeductionExemptionVariationNumber;
            [gpFieldAttrib("CRTCOMDT", SqlDbType.DateTime)]
            public DateTime CertificateCommencingDate;
            [gpFieldAttrib("CRTEXPDT", SqlDbType.DateTime)]
            public DateTime CertificateExpirationDate;
            [gpFieldAttrib("RTOBUTKN", SqlDbType.SmallInt)]
            public bool ReportingObligationUndertaken;
            [gpFieldAttrib("XPDTOBLG", SqlDbType.SmallInt)]
            public bool ExpirationDateObligation;
            [gpFieldAttrib("PRSPAYEE", SqlDbType.SmallInt)]
            public bool PrescribedPayee;
            /// <summary>
            /// The account index fields below are Int columns held in ints. This class does not tie
            /// them to any other table.
            /// </summary>
            [gpFieldAttrib("PMAPINDX", SqlDbType.Int)]
            public int PMAPIndex;
            [gpFieldAttrib("PMCSHIDX", SqlDbType.Int)]
            public int PMCashIndex;
            [gpFieldAttrib("PMDAVIDX", SqlDbType.Int)]
            public int PMDiscountAvailableIndex;
            [gpFieldAttrib("PMDTKIDX", SqlDbType.Int)]
            public int PMDiscountTakenIndex;
            [gpFieldAttrib("PMFINIDX", SqlDbType.Int)]
            public int PMFinanceChargeIndex;
            [gpFieldAttrib("PMMSCHIX", SqlDbType.Int)]
            public int PMMiscChargesIndex;
            [gpFieldAttrib("PMFRTIDX", SqlDbType.Int)]
            public int PMFreightIndex;
            [gpFieldAttrib("PMTAXIDX", SqlDbType.Int)]
            public int PMTaxIndex;
            [gpFieldAttrib("PMWRTIDX", SqlDbType.Int)]
            public int PMWriteOffsIndex;
            [gpFieldAttrib("PMPRCHIX", SqlDbType.Int)]
            public int PMPurchasesIndex;
            [gpFieldAttrib("PMRTNGIX", SqlDbType.Int)]
            public int PMRetainageIndex;
            [gpFieldAttrib("PMTDSCIX", SqlDbType.Int)]
            public int PMTradeDiscountIndex;
            [gpFieldAttrib("ACPURIDX", SqlDbType.Int)]
            public int AccruedPurchasesIndex;
            [gpFieldAttrib("PURPVIDX", SqlDbType.Int)]
            public int PurchasePriceVarianceIndex;
            /// <summary>
            /// Despite the name, this column is declared Money and held in a decimal. Batch_Headers
            /// maps its NoteIndex the same way.
            /// </summary>
            [gpFieldAttrib("NOTEINDX", SqlDbType.Money)]
            public decimal NoteIndex;
            [gpFieldAttrib("CHEKBKID", SqlDbType.Char)]
            public string CheckbookID;
            [gpFieldAttrib("MODIFDT", SqlDbType.DateTime)]
            public DateTime ModifiedDate;
            [gpFieldAttrib("CREATDDT", SqlDbType.DateTime)]
            public DateTime CreatedDate;
            [gpFieldAttrib("RATETPID", SqlDbType.Char)]
            public string RateTypeID;
            [gpFieldAttrib("Revalue_Vendor", SqlDbType.SmallInt)]
            public bool RevalueVendor;
            [gpFieldAttrib("Post_Results_To", SqlDbType.Int)]
            public int PostResultsTo;
            [gpFieldAttrib("FREEONBOARD", SqlDbType.Int)]
            public int FreeOnBoard;
            [gpFieldAttrib("GOVCRPID", SqlDbType.Char)]
            public string GovernmentalCorporateID;
            [gpFieldAttrib("GOVINDID", SqlDbType.Char)]
            public string GovernmentalIndividualID;
            [gpFieldAttrib("DISGRPER", SqlDbType.SmallInt)]
            public int DiscountGracePeriod;
            [gpFieldAttrib("DUEGRPER", SqlDbType.SmallInt)]
            public int DueDateGracePeriod;
            [gpFieldAttrib("DOCFMTID", SqlDbType.Char)]
            public string DocumentFormatID;
            [gpFieldAttrib("TaxInvRecvd", SqlDbType.SmallInt)]
            public bool TaxInvoiceReceived;
            [gpFieldAttrib("USERLANG", SqlDbType.SmallInt)]
            public int UserLanguageID;
            [gpFieldAttrib("WithholdingType", SqlDbType.Int)]
            public int WithholdingType;
            [gpFieldAttrib("WithholdingFormType", SqlDbType.Int)]
            public int WithholdingFormType;
            [gpFieldAttrib("WithholdingEntityType", SqlDbType.Int)]
            public int WithholdingEntityType;
            [gpFieldAttrib("TaxFileNumMode", SqlDbType.Int)]
            public int TaxFileNumberMode;
            [gpFieldAttrib("BRTHDATE", SqlDbType.DateTime)]
            public DateTime BirthDate;
            [gpFieldAttrib("LaborPmtType", SqlDbType.Int)]
            public int LaborPaymentType;
            [gpFieldAttrib("CCode", SqlDbType.Char)]
            public string CountryCode;
            [gpFieldAttrib("DECLID", SqlDbType.Char)]
            public string DeclarantID;
            [gpFieldAttrib("CBVAT", SqlDbType.SmallInt)]
            public bool CashBasedVAT;
            [gpFieldAttrib("Workflow_Approval_Status", SqlDbType.Int)]
            public int WorkflowApprovalStatus;
            [gpFieldAttrib("Workflow_Priority", SqlDbType.Int)]
            public int WorkflowPriority;
            [gpFieldAttrib("Workflow_Status", SqlDbType.Int)]
            public int WorkflowStatus;
            /// <summary>
            /// This is the last field of the class and is not part of any key.
            /// </summary>
            [gpFieldAttrib("VADCD1099", SqlDbType.Char)]
            public string VendorAddressCode_1099;
            /// <summary>
            /// Adds six definitions at positions 0 to 5. Position 0, VendorID alone, becomes the
            /// primary key through m_PrimaryKeyIndex = 0.
            /// </summary>
            public PM_Vendor_MSTR(gpConnection aGPConnection) : base(aGPConnection)
            {
                // Define Keys
                m_Keys.Add(new string[] { "VendorID" });
                // Position 1 combines VendorName with VendorID.
                m_Keys.Add(new string[] { "VendorName", "VendorID" });
                // Position 2 combines VendorClassID with VendorID.
                m_Keys.Add(new string[] { "VendorClassID", "VendorID" });
                // Position 3 combines UserDefined1 with VendorID.
                m_Keys.Add(new string[] { "UserDefined1", "VendorID" });
                // Position 4 combines PaymentPriority with VendorID.
                m_Keys.Add(new string[] { "PaymentPriority", "VendorID" });
                // Position 5 combines TaxRegistrationNumber with VendorID.
                m_Keys.Add(new string[] { "TaxRegistrationNumber", "VendorID" });


                // Specify Primary Key
                m_PrimaryKeyIndex = 0;

                // Clear Table
                ClearTable();
            }
        }

        /// <summary>
        /// Maps table SY00500 with 54 fields and seven key definitions. The primary key is
        /// BatchSource plus BatchNumber, and three fields use UInt32 although their columns are
        /// declared Int.
        /// </summary>
        [gpTableAttrib(SQLName = "SY00500")]
        public class Batch_Headers : gpTableBase
        {
            /// <summary>
            /// The first field is not a key member. Like the other DateTime fields here, it holds
            /// DateTime.MinValue rather than null when unassigned.
            /// </summary>
            [gpFieldAttrib("GLPOSTDT", SqlDbType.DateTime)]
            public DateTime GLPostingDate;
            /// <summary>
            /// This is the first primary key member, and it also appears in the definitions at
            /// positions 3 and 6.
            /// </summary>
            [gpFieldAttrib("BCHSOURC", SqlDbType.Char)]
            public string BatchSource;
            /// <summary>
            /// This is the second primary key member, and it also forms position 1 alone and
            /// appears in positions 4 and 6.
            /// </summary>
            [gpFieldAttrib("BACHNUMB", SqlDbType.Char)]
            public string BatchNumber;
            /// <summary>
            /// This is not in the primary key, but it leads the definitions at positions 3 to 6.
            /// </summary>
            [gpFieldAttrib("SERIES", SqlDbType.Int)]
            public int Series;
            /// <summary>
            /// The column is declared SmallInt and held in a bool.
            /// </summary>
            [gpFieldAttrib("MKDTOPST", SqlDbType.SmallInt)]
            public bool MarkedToPost;
            [gpFieldAttrib("NUMOFTRX", SqlDbType.Int)]
            public int NumberOfTRX;
            [gpFieldAttrib("RECPSTGS", SqlDbType.SmallInt)]
            public int RecurringPostings;
            [gpFieldAttrib("DELBACH", SqlDbType.SmallInt)]
            public bool DeleteBatch;
            [gpFieldAttrib("MSCBDINC", SqlDbType.SmallInt)]
            public int MiscBatchDaysToIncrement;
            /// <summary>
            /// This forms position 2 alone and is the second member of position 5.
            /// </summary>
            [gpFieldAttrib("BACHFREQ", SqlDbType.Int)]
            public int BatchFrequency;
            [gpFieldAttrib("RCLPSTDT", SqlDbType.DateTime)]
            public DateTime RecurringLastPostedDate;
            [gpFieldAttrib("NOFPSTGS", SqlDbType.SmallInt)]
            public int NumberofPostings;
            [gpFieldAttrib("BCHCOMNT", SqlDbType.Char)]
            public string BatchComment;
            [gpFieldAttrib("BRKDNALL", SqlDbType.SmallInt)]
            public bool BreakDownAlloc;
            [gpFieldAttrib("CHKSPRTD", SqlDbType.SmallInt)]
            public bool ChecksPrinted;
            [gpFieldAttrib("RVRSBACH", SqlDbType.SmallInt)]
            public bool ReverseBatch;
            [gpFieldAttrib("USERID", SqlDbType.Char)]
            public string UserID;
            [gpFieldAttrib("CHEKBKID", SqlDbType.Char)]
            public string CheckbookID;
            [gpFieldAttrib("BCHTOTAL", SqlDbType.Money)]
            public decimal BatchTotal;
            /// <summary>
            /// The column is declared as a signed Int, but the field is a UInt32. The field's range
            /// is 0 to 4294967295, while the column's is -2147483648 to 2147483647, and values
            /// above 2147483647 share their 32-bit pattern with negative column values.
            /// </summary>
            [gpFieldAttrib("BCHEMSG1", SqlDbType.Int)]
            public UInt32 BatchErrorMessages1;
            /// <summary>
            /// This uses the same signed-column, unsigned-field pairing as BatchErrorMessages1.
            /// </summary>
            [gpFieldAttrib("BCHEMSG2", SqlDbType.Int)]
            public UInt32 BatchErrorMessages2;
            [gpFieldAttrib("BACHDATE", SqlDbType.DateTime)]
            public DateTime BatchDate;
            [gpFieldAttrib("BCHSTRG1", SqlDbType.Char)]
            public string BatchString1;
            [gpFieldAttrib("BCHSTRG2", SqlDbType.Char)]
            public string BatchString2;
            [gpFieldAttrib("POSTTOGL", SqlDbType.SmallInt)]
            public bool PostToGL;
            [gpFieldAttrib("MODIFDT", SqlDbType.DateTime)]
            public DateTime ModifiedDate;
            [gpFieldAttrib("CREATDDT", SqlDbType.DateTime)]
            public DateTime CreatedDate;
            /// <summary>
            /// The column is declared Money and held in a decimal, as in PM_Vendor_MSTR.
            /// </summary>
            [gpFieldAttrib("NOTEINDX", SqlDbType.Money)]
            public decimal NoteIndex;
            [gpFieldAttrib("CURNCYID", SqlDbType.Char)]
            public string CurrencyID;
            /// <summary>
            /// A SmallInt column held in an int.
            /// </summary>
            [gpFieldAttrib("BCHSTTUS", SqlDbType.SmallInt)]
            public int BatchStatus;
            [gpFieldAttrib("CNTRLTRX", SqlDbType.Int)]
            public int ControlTRXCount;
            [gpFieldAttrib("CNTRLTOT", SqlDbType.Money)]
            public decimal ControlTotal;
            [gpFieldAttrib("PETRXCNT", SqlDbType.SmallInt)]
            public int PostingErrorTRXCount;
            [gpFieldAttrib("APPROVL", SqlDbType.SmallInt)]
            public bool Approval;
            [gpFieldAttrib("APPRVLDT", SqlDbType.DateTime)]
            public DateTime ApprovalDate;
            [gpFieldAttrib("APRVLUSERID", SqlDbType.Char)]
            public string ApprovalUserID;
            [gpFieldAttrib("ORIGIN", SqlDbType.Int)]
            public int Origin;
            [gpFieldAttrib("ERRSTATE", SqlDbType.Int)]
            public int ErrorState;
            /// <summary>
            /// This is the third field that pairs an Int column with a UInt32 member, with the same
            /// range difference as the error message fields.
            /// </summary>
            [gpFieldAttrib("GLBCHVAL", SqlDbType.Int)]
            public UInt32 GLBatchValid;
            [gpFieldAttrib("Computer_Check_Doc_Date", SqlDbType.DateTime)]
            public DateTime ComputerCheckDocumentDate;
            [gpFieldAttrib("Sort_Checks_By", SqlDbType.SmallInt)]
            public int SortChecksBy;
            [gpFieldAttrib("SEPRMTNC", SqlDbType.SmallInt)]
            public bool SeperateRemittance;
            /// <summary>
            /// This SmallInt column is held in an int, while neighbouring SmallInt flags such as
            /// SeperateRemittance use bool.
            /// </summary>
            [gpFieldAttrib("REPRNTED", SqlDbType.SmallInt)]
            public int Reprinted;
            [gpFieldAttrib("CHKFRMTS", SqlDbType.Int)]
            public int CheckFormats;
            [gpFieldAttrib("TRXSORCE", SqlDbType.Char)]
            public string TRXSource;
            [gpFieldAttrib("PmtMethod", SqlDbType.Int)]
            public int PaymentMethod;
            [gpFieldAttrib("EFTFileFormat", SqlDbType.Int)]
            public int EFTFileFormat;
            [gpFieldAttrib("Workflow_Approval_Status", SqlDbType.Int)]
            public int WorkflowApprovalStatus;
            [gpFieldAttrib("Workflow_Priority", SqlDbType.Int)]
            public int WorkflowPriority;
            [gpFieldAttrib("Workflow_Status", SqlDbType.Int)]
            public int WorkflowStatus;
            [gpFieldAttrib("TIME1", SqlDbType.DateTime)]
            public DateTime Time;
            [gpFieldAttrib("ClearRecAmts", SqlDbType.SmallInt)]
            public bool ClearRecurringAmounts;
            [gpFieldAttrib("PurchasingPrepaymentBch", SqlDbType.SmallInt)]
            public bool PurchasingPrepaymentBatch;
            /// <summary>
            /// This is the last field of the class and is not part of any key.
            /// </summary>
            [gpFieldAttrib("CARDNAME", SqlDbType.Char)]
            public string CardName;

            /// <summary>
            /// Adds seven definitions at positions 0 to 6. Position 0, BatchSource then
            /// BatchNumber, becomes the primary key.
            /// </summary>
            public Batch_Headers(gpConnection aGPConnection) : base(aGPConnection)
            {
                // Define Keys
                m_Keys.Add(new string[] { "BatchSource", "BatchNumber" });
                // Position 1 is BatchNumber alone. Batches from different sources with the same
                // number share one value of this key.
                m_Keys.Add(new string[] { "BatchNumber" });
                // Position 2 is BatchFrequency alone.
                m_Keys.Add(new string[] { "BatchFrequency" });
                // Position 3 is Series then BatchSource.
                m_Keys.Add(new string[] { "Series", "BatchSource" });
                // Position 4 is Series then BatchNumber.
                m_Keys.Add(new string[] { "Series", "BatchNumber" });
                // Position 5 is Series then BatchFrequency.
                m_Keys.Add(new string[] { "Series", "BatchFrequency" });
                // Position 6 prefixes the primary key's two members with Series.
                m_Keys.Add(new string[] { "Series", "BatchSource", "BatchNumber" });

                // Specify Primary Key
                m_PrimaryKeyIndex = 0;

                // Clear Table
                ClearTable();
            }
        }

        /// <summary>
        /// Maps table SY01100 with four fields. The single key is Series then SequenceNumber, which
        /// is also the primary key.
        /// </summary>
        [gpTableAttrib(SQLName = "SY01100")]
        public class SY_Posting_Account_MSTR : gpTableBase
        {

            /// <summary>
            /// This is the first key member. Here it is an Int column held in an int, as in
            /// Batch_Headers.
            /// </summary>
            [gpFieldAttrib("SERIES", SqlDbType.Int)]
            public int Series;
            /// <summary>
            /// This is the second key member, so only a Series and SequenceNumber pair identifies a
            /// row.
            /// </summary>
            [gpFieldAttrib("SEQNUMBR", SqlDbType.Int)]
            public int SequenceNumber;
            /// <summary>
            /// This is not part of the key. It is an Int column held in an int.
            /// </summary>
            [gpFieldAttrib("ACTINDX", SqlDbType.Int)]
            public int AccountIndex;
            /// <summary>
            /// This is a Char column held in a string and is not part of the key.
            /// </summary>
            [gpFieldAttrib("PTGACDSC", SqlDbType.Char)]
            public string PostingAccountDescription;
            /// <summary>
            /// Follows the same sequence as the other constructors, with one definition added, so
            /// m_PrimaryKeyIndex = 0 points at it.
            /// </summary>
            public SY_Posting_Account_MSTR(gpConnection aGPConnection) : base(aGPConnection)
            {
                // Define Keys
                m_Keys.Add(new string[] { "Series", "SequenceNumber" });

                // Specify Primary Key
                m_PrimaryKeyIndex = 0;

                // Clear Table
                ClearTable();
            }
        }
    }
}
