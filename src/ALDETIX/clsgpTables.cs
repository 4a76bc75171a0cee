/*
 * Maps several accounting tables onto C# classes derived from gpTableBase. A gpTableAttrib on a
 * class gives its SQL table name, and a gpFieldAttrib on each public field gives the column name
 * and SqlDbType. The field names often differ from the column codes, for example ItemNumber for
 * ITEMNMBR. Each constructor first passes the gpConnection to the base class. It then adds one or
 * more key sets to m_Keys, each a string array of C# member names, picks the primary set through
 * m_PrimaryKeyIndex, and calls ClearTable last. The key strings name members, not columns, so
 * renaming a field or property means editing every key array that lists it.
 */
using System;
using System.Data;

namespace QUAVOVEX.ALDETIX
{
    /// <summary>
    /// The members take the default underlying values Insert = 0, Update = 1 and Deleted = 2, in
    /// declared order. Inserting or reordering members therefore changes which name any stored or
    /// cast integer maps to.
    /// </summary>
    public enum RowStateENum { Insert, Update, Deleted };
    public partial class gpTables
    {
        #region Tax
        public partial class POP_Tax : gpTableBase
        {
            /// <summary>
            /// These Old* properties have public getters and internal setters, so only code inside
            /// this assembly can assign them. Unlike the fields of the other table classes here,
            /// they carry no gpFieldAttrib. Until they are assigned, the decimals hold 0,
            /// OldTaxDetailID holds null and OldBackoutTax holds false.
            /// </summary>
            public decimal OldOriginatingFreightTaxAmount { get; internal set; }
            public decimal OldOriginatingMiscTaxAmount { get; internal set; }
            public decimal OldOriginatingTotalPurchases { get; internal set; }
            public decimal OldOriginatingTaxablePurchases { get; internal set; }
            public decimal OldOriginatingTotalTaxPotential { get; internal set; }
            public string OldTaxDetailID { get; internal set; }
            public bool OldBackoutTax { get; internal set; }
            public decimal OldTotal { get; internal set; }

            /// <summary>
            /// C# runs the base constructor before this body, so gpTableBase is set up with the
            /// connection before any key array is added to its m_Keys.
            /// </summary>
            public POP_Tax(gpConnection aGPConnection) : base(aGPConnection)
            {
                // The first set identifies a row by receipt number, receipt line, tax detail ID
                // and account index. The second set keeps only receipt number and line and adds
                // "Delete". All of these strings are member names of this partial class, not SQL
                // column names.
                m_Keys.Add(new string[] { "POPReceiptNumber", "ReceiptLineNumber", "TaxDetailID", "AccountIndex"});
                m_Keys.Add(new string[] { "POPReceiptNumber", "ReceiptLineNumber", "Delete"});
                // This picks the primary set by its position among the sets added above. 0 points
                // at the first Add call, so reordering the Add calls changes the primary key
                // without any other edit.
                m_PrimaryKeyIndex = 0;
                // ClearTable runs only after m_Keys and m_PrimaryKeyIndex hold this table's
                // values, so whatever it does sees the key configuration already in place. The
                // other constructors in this file keep the same order.
                ClearTable();
            }
        }
        #endregion
        #region GLINVC
        /// <summary>
        /// Binds this class to SQL table POP10600. Each row holds both an invoice number and line
        /// and a receipt number and line, plus LCLineNumber, together with quantities, unit and
        /// receipt costs, currency settings, variance totals and backout tax amounts.
        /// </summary>
        [gpTableAttrib(SQLName = "POP10600")]
        public class POP_ShipIvcApply : gpTableBase
        {
            [gpFieldAttrib("POPIVCNO", SqlDbType.Char)]
            public string POPInvoiceNumber;
            [gpFieldAttrib("IVCLINNO", SqlDbType.Int)]
            public int InvoiceLineNumber;
            [gpFieldAttrib("POPRCTNM", SqlDbType.Char)]
            public string POPReceiptNumber;
            [gpFieldAttrib("RCPTLNNM", SqlDbType.Int)]
            public int ReceiptLineNumber;
            [gpFieldAttrib("LCLINENUMBER", SqlDbType.Int)]
            public int LCLineNumber;
            /// <summary>
            /// The column is declared SmallInt but the field is a 32-bit int. The attribute, not
            /// the C# type, states the SQL type sent with the value.
            /// </summary>
            [gpFieldAttrib("Status", SqlDbType.SmallInt)]
            public int Status;
            [gpFieldAttrib("QTYINVCD", SqlDbType.Money)]
            public decimal QTYInvoiced;
            [gpFieldAttrib("QTYINVRESERVE", SqlDbType.Money)]
            public decimal QTYInvoiceReserve;
            [gpFieldAttrib("ORUNTCST", SqlDbType.Money)]
            public decimal OriginatingUnitCost;
            [gpFieldAttrib("RCPTCOST", SqlDbType.Money)]
            public decimal ReceiptCost;
            [gpFieldAttrib("ORCPTCOST", SqlDbType.Money)]
            public decimal OriginatingReceiptCost;
            [gpFieldAttrib("ACPURTOT", SqlDbType.Money)]
            public decimal AccruedPurchasesTotal;
            [gpFieldAttrib("UPPVTOTL", SqlDbType.Money)]
            public decimal UnrealizedPurchasePriceVarianceTotal;
            [gpFieldAttrib("PURPVIDX", SqlDbType.Int)]
            public int PurchasePriceVarianceIndex;
            [gpFieldAttrib("PCHRPTCT", SqlDbType.Money)]
            public decimal PurchaseReceiptCost;
            [gpFieldAttrib("SPRCPTCT", SqlDbType.Money)]
            public decimal SplitReceiptCost;
            [gpFieldAttrib("CURNCYID", SqlDbType.Char)]
            public string CurrencyID;
            [gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)]
            public int CurrencyIndex;
            [gpFieldAttrib("XCHGRATE", SqlDbType.Money)]
            public decimal ExchangeRate;
            [gpFieldAttrib("RATECALC", SqlDbType.SmallInt)]
            public int RateCalcMethod;
            [gpFieldAttrib("DENXRATE", SqlDbType.Money)]
            public decimal DenominationExchangeRate;
            /// <summary>
            /// A bool field is paired with a SmallInt column here. The same pairing holds for every
            /// bool field in this file that carries gpFieldAttrib, so code that moves these values
            /// between field and column has to convert between bool and a small integer.
            /// </summary>
            [gpFieldAttrib("Revalue_Inventory", SqlDbType.SmallInt)]
            public bool RevalueInventory;
            [gpFieldAttrib("PPVTotal", SqlDbType.Money)]
            public decimal PurchasePriceVarianceTotal;
            [gpFieldAttrib("INVINDX", SqlDbType.Int)]
            public int InventoryIndex;
            [gpFieldAttrib("BCKTXAMT", SqlDbType.Money)]
            public decimal BackoutTaxAmount;
            [gpFieldAttrib("OBTAXAMT", SqlDbType.Money)]
            public decimal OriginatingBackoutTaxAmount;
            [gpFieldAttrib("PRCNTOFTTL", SqlDbType.Money)]
            public decimal PercentofTotal;

            public POP_ShipIvcApply(gpConnection aGPConnection) : base(aGPConnection)
            {
                // The primary set is invoice number and line, then receipt number and line, then
                // LCLineNumber. The second set starts from the receipt side and puts Status
                // between ReceiptLineNumber and LCLineNumber. That gives a receipt-first ordering
                // over the same five members plus Status.
                m_Keys.Add(new string[] { "POPInvoiceNumber", "InvoiceLineNumber", "POPReceiptNumber", "ReceiptLineNumber", "LCLineNumber"});
                m_Keys.Add(new string[] { "POPReceiptNumber", "ReceiptLineNumber", "Status", "LCLineNumber", "POPInvoiceNumber", "InvoiceLineNumber"});
                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }
        #endregion
        #region GLINVCDTL
        /// <summary>
        /// Binds this class to SQL table POP30310, one field per column of a receipt line. The
        /// columns cover item and vendor item, quantity in base unit, cost in both functional and
        /// originating currency, tax and backout tax, landed cost, return links, project, and
        /// prepayment and discount amounts.
        /// </summary>
        [gpTableAttrib(SQLName = "POP30310")]
        public class POP_ReceiptLineHist : gpTableBase
        {
            [gpFieldAttrib("POPRCTNM", SqlDbType.Char)]
            public string POPReceiptNumber;
            [gpFieldAttrib("RCPTLNNM", SqlDbType.Int)]
            public int ReceiptLineNumber;
            [gpFieldAttrib("PONUMBER", SqlDbType.Char)]
            public string PONumber;
            [gpFieldAttrib("ITEMNMBR", SqlDbType.Char)]
            public string ItemNumber;
            [gpFieldAttrib("ITEMDESC", SqlDbType.Char)]
            public string ItemDescription;
            [gpFieldAttrib("VNDITNUM", SqlDbType.Char)]
            public string VendorItemNumber;
            [gpFieldAttrib("VNDITDSC", SqlDbType.Char)]
            public string VendorItemDescription;
            [gpFieldAttrib("UMQTYINB", SqlDbType.Money)]
            public decimal UOfMQTYInBase;
            /// <summary>
            /// DateTime is a non-nullable value type, so this field and the other DateTime fields
            /// in this file hold DateTime.MinValue until something assigns them.
            /// </summary>
            [gpFieldAttrib("ACTLSHIP", SqlDbType.DateTime)]
            public DateTime ActualShipDate;
            [gpFieldAttrib("COMMNTID", SqlDbType.Char)]
            public string CommentID;
            [gpFieldAttrib("INVINDX", SqlDbType.Int)]
            public int InventoryIndex;
            [gpFieldAttrib("UOFM", SqlDbType.Char)]
            public string UOfM;
            [gpFieldAttrib("UNITCOST", SqlDbType.Money)]
            public decimal UnitCost;
            [gpFieldAttrib("EXTDCOST", SqlDbType.Money)]
            public decimal ExtendedCost;
            [gpFieldAttrib("LOCNCODE", SqlDbType.Char)]
            public string LocationCode;
            /// <summary>
            /// Each of the eight RcptLineNoteIDArray_n columns maps to its own decimal field
            /// declared as Money. There is no C# array here, so code that handles all of them has
            /// to name each of the eight fields.
            /// </summary>
            [gpFieldAttrib("RcptLineNoteIDArray_1", SqlDbType.Money)]
            public decimal ReceiptLineNoteIDArray_1;
            [gpFieldAttrib("RcptLineNoteIDArray_2", SqlDbType.Money)]
            public decimal ReceiptLineNoteIDArray_2;
            [gpFieldAttrib("RcptLineNoteIDArray_3", SqlDbType.Money)]
            public decimal ReceiptLineNoteIDArray_3;
            [gpFieldAttrib("RcptLineNoteIDArray_4", SqlDbType.Money)]
            public decimal ReceiptLineNoteIDArray_4;
            [gpFieldAttrib("RcptLineNoteIDArray_5", SqlDbType.Money)]
            public decimal ReceiptLineNoteIDArray_5;
            [gpFieldAttrib("RcptLineNoteIDArray_6", SqlDbType.Money)]
            public decimal ReceiptLineNoteIDArray_6;
            [gpFieldAttrib("RcptLineNoteIDArray_7", SqlDbType.Money)]
            public decimal ReceiptLineNoteIDArray_7;
            [gpFieldAttrib("RcptLineNoteIDArray_8", SqlDbType.Money)]
            public decimal ReceiptLineNoteIDArray_8;
            [gpFieldAttrib("NONINVEN", SqlDbType.SmallInt)]
            public int NonIV;
            [gpFieldAttrib("DECPLCUR", SqlDbType.Int)]
            public int DecimalPlacesCurrency;
            [gpFieldAttrib("DECPLQTY", SqlDbType.Int)]
            public int DecimalPlacesQTYS;
            [gpFieldAttrib("ITMTRKOP", SqlDbType.Int)]
            public int ItemTrackingOption;
            [gpFieldAttrib("TRXSORCE", SqlDbType.Char)]
            public string TRXSource;
            [gpFieldAttrib("JOBNUMBR", SqlDbType.Char)]
            public string JobNumber;
            [gpFieldAttrib("COSTCODE", SqlDbType.Char)]
            public string CostCode;
            [gpFieldAttrib("COSTTYPE", SqlDbType.SmallInt)]
            public int CostCodeType;
            [gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)]
            public int CurrencyIndex;
            [gpFieldAttrib("ORUNTCST", SqlDbType.Money)]
            public decimal OriginatingUnitCost;
            [gpFieldAttrib("OREXTCST", SqlDbType.Money)]
            public decimal OriginatingExtendedCost;
            [gpFieldAttrib("ODECPLCU", SqlDbType.Int)]
            public int OriginatingDecimalPlacesCurrency;
            [gpFieldAttrib("BOLPRONUMBER", SqlDbType.Char)]
            public string BOL_PRONumber;
            [gpFieldAttrib("Capital_Item", SqlDbType.SmallInt)]
            public bool CapitalItem;
            [gpFieldAttrib("Product_Indicator", SqlDbType.Int)]
            public int ProductIndicator;
            [gpFieldAttrib("Purchase_IV_Item_Taxable", SqlDbType.Int)]
            public int PurchaseIVItemTaxable;
            [gpFieldAttrib("Purchase_Item_Tax_Schedu", SqlDbType.Char)]
            public string PurchaseItemTaxScheduleID;
            [gpFieldAttrib("Purchase_Site_Tax_Schedu", SqlDbType.Char)]
            public string PurchaseSiteTaxScheduleID;
            [gpFieldAttrib("BSIVCTTL", SqlDbType.SmallInt)]
            public bool BasedOnInvoiceTotal;
            [gpFieldAttrib("TAXAMNT", SqlDbType.Money)]
            public decimal TaxAmount;
            [gpFieldAttrib("ORTAXAMT", SqlDbType.Money)]
            public decimal OriginatingTaxAmount;
            [gpFieldAttrib("BCKTXAMT", SqlDbType.Money)]
            public decimal BackoutTaxAmount;
            [gpFieldAttrib("OBTAXAMT", SqlDbType.Money)]
            public decimal OriginatingBackoutTaxAmount;
            [gpFieldAttrib("PURPVIDX", SqlDbType.Int)]
            public int PurchasePriceVarianceIndex;
            [gpFieldAttrib("SHIPMTHD", SqlDbType.Char)]
            public string ShippingMethod;
            [gpFieldAttrib("Landed_Cost_Group_ID", SqlDbType.Char)]
            public string LandedCostGroupID;
            [gpFieldAttrib("Landed_Cost_Warnings", SqlDbType.SmallInt)]
            public int LandedCostWarnings;
            [gpFieldAttrib("Landed_Cost", SqlDbType.SmallInt)]
            public bool LandedCost;
            [gpFieldAttrib("Invoice_Match", SqlDbType.SmallInt)]
            public bool InvoiceMatch;
            [gpFieldAttrib("RCPTRETNUM", SqlDbType.Char)]
            public string ReceiptReturnNumber;
            [gpFieldAttrib("RCPTRETLNNUM", SqlDbType.Int)]
            public int ReceiptReturnLineNumber;
            [gpFieldAttrib("INVRETNUM", SqlDbType.Char)]
            public string InvoiceReturnNumber;
            [gpFieldAttrib("INVRETLNNUM", SqlDbType.Int)]
            public int InvoiceReturnLineNumber;
            [gpFieldAttrib("ISLINEINTRA", SqlDbType.SmallInt)]
            public bool IsLineIntrastat;
            [gpFieldAttrib("ProjNum", SqlDbType.Char)]
            public string ProjectNumber;
            [gpFieldAttrib("CostCatID", SqlDbType.Char)]
            public string CostCategoryID;
            [gpFieldAttrib("TrackedDropShipped", SqlDbType.SmallInt)]
            public bool TrackedDropShipped;
            [gpFieldAttrib("OriginatingPrepaymentAmt", SqlDbType.Money)]
            public decimal OriginatingPrepaymentAmount;
            [gpFieldAttrib("ORDISTKN", SqlDbType.Money)]
            public decimal OriginatingDiscountTakenAmount;
            [gpFieldAttrib("ORTDISAM", SqlDbType.Money)]
            public decimal OriginatingTradeDiscountAmount;

            public POP_ReceiptLineHist(gpConnection aGPConnection) : base(aGPConnection)
            {
                // All four sets include receipt number and line. The first set is that pair alone
                // and is the primary key. The second puts ItemNumber in front, and the third puts
                // ProductIndicator, JobNumber and CostCode in front. The fourth appends UnitCost
                // and DecimalPlacesQTYS after the pair. The entries are C# names, so UnitCost
                // refers to the field that holds column UNITCOST.
                m_Keys.Add(new string[] { "POPReceiptNumber", "ReceiptLineNumber"});
                m_Keys.Add(new string[] { "ItemNumber", "POPReceiptNumber", "ReceiptLineNumber"});
                m_Keys.Add(new string[] { "ProductIndicator", "JobNumber", "CostCode", "POPReceiptNumber", "ReceiptLineNumber"});
                m_Keys.Add(new string[] { "POPReceiptNumber", "ReceiptLineNumber", "UnitCost", "DecimalPlacesQTYS"});
                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }
        #endregion
        #region GL HEADERS
        /// <summary>
        /// Binds this class to SQL table GL10000, one field per journal-entry header column. The
        /// columns cover batch and source, transaction and reversing dates and periods, posting and
        /// printing status, currency and exchange settings, intercompany links, correcting-entry
        /// links and the ledger.
        /// </summary>
        [gpTableAttrib(SQLName = "GL10000")]
        public class GL_TRX_HDR_WORK : gpTableBase
        {
            [gpFieldAttrib("BACHNUMB", SqlDbType.Char)]
            public string BatchNumber;
            [gpFieldAttrib("BCHSOURC", SqlDbType.Char)]
            public string BatchSource;
            [gpFieldAttrib("JRNENTRY", SqlDbType.Int)]
            public int JournalEntry;
            [gpFieldAttrib("RCTRXSEQ", SqlDbType.Money)]
            public decimal RecurringTRXSequence;
            [gpFieldAttrib("SOURCDOC", SqlDbType.Char)]
            public string SourceDocument;
            [gpFieldAttrib("REFRENCE", SqlDbType.Char)]
            public string Reference;
            [gpFieldAttrib("TRXDATE", SqlDbType.DateTime)]
            public DateTime TRXDate;
            [gpFieldAttrib("RVRSNGDT", SqlDbType.DateTime)]
            public DateTime ReversingDate;
            [gpFieldAttrib("RCRNGTRX", SqlDbType.SmallInt)]
            public bool RecurringTRX;
            [gpFieldAttrib("BALFRCLC", SqlDbType.Int)]
            public int BalanceForCalculation;
            [gpFieldAttrib("PSTGSTUS", SqlDbType.SmallInt)]
            public int PostingStatus;
            [gpFieldAttrib("LASTUSER", SqlDbType.Char)]
            public string LastUser;
            [gpFieldAttrib("LSTDTEDT", SqlDbType.DateTime)]
            public DateTime LastDateEdited;
            [gpFieldAttrib("USWHPSTD", SqlDbType.Char)]
            public string UserWhoPosted;
            [gpFieldAttrib("TRXTYPE", SqlDbType.Int)]
            public int TransactionType;
            [gpFieldAttrib("SQNCLINE", SqlDbType.Money)]
            public decimal SequenceLine;
            /// <summary>
            /// GLHDRMessages, GLHDRMessages2 and GLHeaderValid are held in uint fields while their
            /// attributes name SqlDbType.Int. The line class below does the same for
            /// GLLINEMessages, GLLINEMessages2 and GLLineValid.
            /// </summary>
            [gpFieldAttrib("GLHDRMSG", SqlDbType.Int)]
            public uint GLHDRMessages;
            [gpFieldAttrib("GLHDRMS2", SqlDbType.Int)]
            public uint GLHDRMessages2;
            [gpFieldAttrib("TRXSORCE", SqlDbType.Char)]
            public string TRXSource;
            [gpFieldAttrib("RVTRXSRC", SqlDbType.Char)]
            public string ReversingTRXSource;
            [gpFieldAttrib("SERIES", SqlDbType.Int)]
            public int Series;
            [gpFieldAttrib("ORPSTDDT", SqlDbType.DateTime)]
            public DateTime OriginatingPostedDate;
            [gpFieldAttrib("ORTRXSRC", SqlDbType.Char)]
            public string OriginatingTRXSource;
            [gpFieldAttrib("OrigDTASeries", SqlDbType.SmallInt)]
            public int OriginatingDTASeries;
            [gpFieldAttrib("DTAControlNum", SqlDbType.Char)]
            public string DTAControlNumber;
            [gpFieldAttrib("DTATRXType", SqlDbType.SmallInt)]
            public int DTATRXType;
            [gpFieldAttrib("DTA_Index", SqlDbType.Money)]
            public decimal DTAIndex;
            [gpFieldAttrib("CURNCYID", SqlDbType.Char)]
            public string CurrencyID;
            [gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)]
            public int CurrencyIndex;
            [gpFieldAttrib("RATETPID", SqlDbType.Char)]
            public string RateTypeID;
            [gpFieldAttrib("EXGTBLID", SqlDbType.Char)]
            public string ExchangeTableID;
            [gpFieldAttrib("XCHGRATE", SqlDbType.Money)]
            public decimal ExchangeRate;
            [gpFieldAttrib("EXCHDATE", SqlDbType.DateTime)]
            public DateTime ExchangeDate;
            [gpFieldAttrib("TIME1", SqlDbType.DateTime)]
            public DateTime Time;
            [gpFieldAttrib("RTCLCMTD", SqlDbType.Int)]
            public int RateCalculationMethod;
            [gpFieldAttrib("NOTEINDX", SqlDbType.Money)]
            public decimal NoteIndex;
            [gpFieldAttrib("GLHDRVAL", SqlDbType.Int)]
            public uint GLHeaderValid;
            [gpFieldAttrib("PERIODID", SqlDbType.SmallInt)]
            public int PeriodID;
            [gpFieldAttrib("OPENYEAR", SqlDbType.SmallInt)]
            public int OpenYear;
            [gpFieldAttrib("CLOSEDYR", SqlDbType.SmallInt)]
            public int ClosedYear;
            [gpFieldAttrib("HISTRX", SqlDbType.SmallInt)]
            public bool HistoryTRX;
            [gpFieldAttrib("REVPRDID", SqlDbType.SmallInt)]
            public int ReversingPeriodID;
            [gpFieldAttrib("REVYEAR", SqlDbType.SmallInt)]
            public int ReversingYear;
            [gpFieldAttrib("REVCLYR", SqlDbType.SmallInt)]
            public int ReversingClosedYear;
            [gpFieldAttrib("REVHIST", SqlDbType.SmallInt)]
            public bool ReversingHistoryTRX;
            [gpFieldAttrib("ERRSTATE", SqlDbType.Int)]
            public int ErrorState;
            [gpFieldAttrib("ICTRX", SqlDbType.SmallInt)]
            public bool ICTRX;
            [gpFieldAttrib("ORCOMID", SqlDbType.Char)]
            public string OriginatingCompanyID;
            [gpFieldAttrib("ORIGINJE", SqlDbType.Int)]
            public int OriginatingJournalEntry;
            [gpFieldAttrib("ICDISTS", SqlDbType.SmallInt)]
            public bool ICDists;
            [gpFieldAttrib("PRNTSTUS", SqlDbType.SmallInt)]
            public int PrintingStatus;
            [gpFieldAttrib("DENXRATE", SqlDbType.Money)]
            public decimal DenominationExchangeRate;
            [gpFieldAttrib("MCTRXSTT", SqlDbType.SmallInt)]
            public int MCTransactionState;
            [gpFieldAttrib("DOCDATE", SqlDbType.DateTime)]
            public DateTime DocumentDate;
            [gpFieldAttrib("Tax_Date", SqlDbType.DateTime)]
            public DateTime TaxDate;
            [gpFieldAttrib("VOIDED", SqlDbType.SmallInt)]
            public bool Voided;
            [gpFieldAttrib("Original_JE", SqlDbType.Int)]
            public int OriginalJE;
            [gpFieldAttrib("Original_JE_Year", SqlDbType.SmallInt)]
            public int OriginalJEYear;
            [gpFieldAttrib("Original_JE_Seq_Num", SqlDbType.Money)]
            public decimal OriginalJESeqNum;
            [gpFieldAttrib("Correcting_Trx_Type", SqlDbType.SmallInt)]
            public int CorrectingTrxType;
            [gpFieldAttrib("Ledger_ID", SqlDbType.SmallInt)]
            public int LedgerID;
            [gpFieldAttrib("Adjustment_Transaction", SqlDbType.SmallInt)]
            public bool AdjustmentTransaction;

            public GL_TRX_HDR_WORK(gpConnection aGPConnection) : base(aGPConnection)
            {
                // The primary set is batch source, batch number and journal entry. The other three
                // sets all drop BatchNumber: JournalEntry alone, then BatchSource with CurrencyID
                // and JournalEntry, then BatchSource with JournalEntry.
                m_Keys.Add(new string[] { "BatchSource", "BatchNumber", "JournalEntry"});
                m_Keys.Add(new string[] { "JournalEntry"});
                m_Keys.Add(new string[] { "BatchSource", "CurrencyID", "JournalEntry"});
                m_Keys.Add(new string[] { "BatchSource", "JournalEntry"});
                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }
        /// <summary>
        /// Binds this class to SQL table GL10001, one field per journal-entry line column. It has
        /// BatchNumber, JournalEntry and SequenceLine in common with GL_TRX_HDR_WORK but no
        /// BatchSource member, so none of its key sets can include one.
        /// </summary>
        [gpTableAttrib(SQLName = "GL10001")]
        public class GL_TRX_LINE_WORK : gpTableBase
        {
            [gpFieldAttrib("BACHNUMB", SqlDbType.Char)]
            public string BatchNumber;
            [gpFieldAttrib("JRNENTRY", SqlDbType.Int)]
            public int JournalEntry;
            [gpFieldAttrib("SQNCLINE", SqlDbType.Money)]
            public decimal SequenceLine;
            [gpFieldAttrib("ACTINDX", SqlDbType.Int)]
            public int AccountIndex;
            [gpFieldAttrib("XCHGRATE", SqlDbType.Money)]
            public decimal ExchangeRate;
            [gpFieldAttrib("DSCRIPTN", SqlDbType.Char)]
            public string Description;
            [gpFieldAttrib("GLLINMSG", SqlDbType.Int)]
            public uint GLLINEMessages;
            [gpFieldAttrib("GLLINMS2", SqlDbType.Int)]
            public uint GLLINEMessages2;
            [gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)]
            public int CurrencyIndex;
            [gpFieldAttrib("GLLINVAL", SqlDbType.Int)]
            public uint GLLineValid;
            [gpFieldAttrib("ACCTTYPE", SqlDbType.Int)]
            public int AccountType;
            [gpFieldAttrib("FXDORVAR", SqlDbType.Int)]
            public int FixedOrVariable;
            [gpFieldAttrib("BALFRCLC", SqlDbType.Int)]
            public int BalanceForCalculation;
            [gpFieldAttrib("PSTNGTYP", SqlDbType.Int)]
            public int PostingType;
            [gpFieldAttrib("DECPLACS", SqlDbType.Int)]
            public int DecimalPlaces;
            [gpFieldAttrib("ORCTRNUM", SqlDbType.Char)]
            public string OriginatingControlNumber;
            [gpFieldAttrib("ORDOCNUM", SqlDbType.Char)]
            public string OriginatingDocumentNumber;
            [gpFieldAttrib("ORMSTRID", SqlDbType.Char)]
            public string OriginatingMasterID;
            [gpFieldAttrib("ORMSTRNM", SqlDbType.Char)]
            public string OriginatingMasterName;
            [gpFieldAttrib("ORTRXTYP", SqlDbType.SmallInt)]
            public int OriginatingTRXType;
            [gpFieldAttrib("OrigSeqNum", SqlDbType.Int)]
            public int OriginatingSequenceNumber;
            [gpFieldAttrib("ORTRXDESC", SqlDbType.Char)]
            public string OriginatingTRXDescription;
            [gpFieldAttrib("DTA_GL_Status", SqlDbType.SmallInt)]
            public int DTAGLStatus;
            [gpFieldAttrib("INTERID", SqlDbType.Char)]
            public string IntercompanyID;
            [gpFieldAttrib("RATETPID", SqlDbType.Char)]
            public string RateTypeID;
            [gpFieldAttrib("EXGTBLID", SqlDbType.Char)]
            public string ExchangeTableID;
            [gpFieldAttrib("EXCHDATE", SqlDbType.DateTime)]
            public DateTime ExchangeDate;
            [gpFieldAttrib("TIME1", SqlDbType.DateTime)]
            public DateTime Time;
            [gpFieldAttrib("RTCLCMTD", SqlDbType.Int)]
            public int RateCalculationMethod;
            /// <summary>
            /// DebitAmount and CreditAmount are paired with OriginatingDebitAmount and
            /// OriginatingCreditAmount a few fields below. The rate fields (ExchangeRate,
            /// DenominationExchangeRate, RateCalculationMethod) and the rate table and date fields
            /// sit alongside them on the same line.
            /// </summary>
            [gpFieldAttrib("DEBITAMT", SqlDbType.Money)]
            public decimal DebitAmount;
            [gpFieldAttrib("CRDTAMNT", SqlDbType.Money)]
            public decimal CreditAmount;
            [gpFieldAttrib("ORDBTAMT", SqlDbType.Money)]
            public decimal OriginatingDebitAmount;
            [gpFieldAttrib("ORCRDAMT", SqlDbType.Money)]
            public decimal OriginatingCreditAmount;
            [gpFieldAttrib("DENXRATE", SqlDbType.Money)]
            public decimal DenominationExchangeRate;
            [gpFieldAttrib("MCTRXSTT", SqlDbType.SmallInt)]
            public int MCTransactionState;
            [gpFieldAttrib("LNESTAT", SqlDbType.SmallInt)]
            public int LineStatus;
            [gpFieldAttrib("CorrespondingUnit", SqlDbType.Char)]
            public string CorrespondingUnit;

            public GL_TRX_LINE_WORK(gpConnection aGPConnection) : base(aGPConnection)
            {
                // The primary set is JournalEntry plus SequenceLine, so lines within one entry are
                // told apart by SequenceLine, a decimal mapped as Money. The alternates are
                // AccountIndex alone, JournalEntry with AccountIndex, and JournalEntry alone.
                m_Keys.Add(new string[] { "JournalEntry", "SequenceLine"});
                m_Keys.Add(new string[] { "AccountIndex"});
                m_Keys.Add(new string[] { "JournalEntry", "AccountIndex"});
                m_Keys.Add(new string[] { "JournalEntry"});
                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }
        /// <summary>
        /// Binds this class to SQL table GL10300, the tax detail rows keyed to a journal entry.
        /// Each row holds tax, taxable and document amounts in both functional and originating
        /// currency, the tax detail ID, percent, amount and type, dates, and the account and
        /// currency indexes.
        /// </summary>
        [gpTableAttrib(SQLName = "GL10300")]
        public class glTaxWork : gpTableBase
        {
            [gpFieldAttrib("JRNENTRY", SqlDbType.Int)]
            public int JournalEntry;
            [gpFieldAttrib("RCTRXSEQ", SqlDbType.Money)]
            public decimal RecurringTRXSequence;
            [gpFieldAttrib("SQNCLINE", SqlDbType.Money)]
            public decimal SequenceLine;
            /// <summary>
            /// SequenceLine_2 comes from column SQNCLINE2. The two key sets in the constructor
            /// differ only in whether their last element is SequenceLine or this field.
            /// </summary>
            [gpFieldAttrib("SQNCLINE2", SqlDbType.Money)]
            public decimal SequenceLine_2;
            [gpFieldAttrib("TAXDTLID", SqlDbType.Char)]
            public string TaxDetailID;
            [gpFieldAttrib("DOCDATE", SqlDbType.DateTime)]
            public DateTime DocumentDate;
            [gpFieldAttrib("Tax_Date", SqlDbType.DateTime)]
            public DateTime TaxDate;
            [gpFieldAttrib("PSTGDATE", SqlDbType.DateTime)]
            public DateTime PostingDate;
            [gpFieldAttrib("TAXAMNT", SqlDbType.Money)]
            public decimal TaxAmount;
            [gpFieldAttrib("ORTAXAMT", SqlDbType.Money)]
            public decimal OriginatingTaxAmount;
            [gpFieldAttrib("Taxable_Amount", SqlDbType.Money)]
            public decimal TaxableAmount;
            [gpFieldAttrib("Originating_Taxable_Amt", SqlDbType.Money)]
            public decimal OriginatingTaxableAmount;
            [gpFieldAttrib("DOCAMNT", SqlDbType.Money)]
            public decimal DocumentAmount;
            [gpFieldAttrib("ORDOCAMT", SqlDbType.Money)]
            public decimal OriginatingDocumentAmount;
            [gpFieldAttrib("TXDTLPCT", SqlDbType.Money)]
            public decimal TaxDetailPercent;
            [gpFieldAttrib("TXDTLAMT", SqlDbType.Money)]
            public decimal TaxDetailAmount;
            [gpFieldAttrib("TXDTLTYP", SqlDbType.Int)]
            public int TaxDetailType;
            [gpFieldAttrib("ACTINDX", SqlDbType.Int)]
            public int AccountIndex;
            [gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)]
            public int CurrencyIndex;
        
            public glTaxWork(gpConnection aGPConnection) : base(aGPConnection)
            {
                // The primary set is JournalEntry, RecurringTRXSequence and SequenceLine. The
                // alternate set swaps SequenceLine_2 in at the same third position and keeps the
                // first two members unchanged.
                m_Keys.Add(new string[] { "JournalEntry", "RecurringTRXSequence", "SequenceLine"});
                m_Keys.Add(new string[] { "JournalEntry", "RecurringTRXSequence", "SequenceLine_2"});
                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }
        #endregion
    }    
}
