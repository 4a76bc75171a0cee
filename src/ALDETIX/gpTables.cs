/*
 * Declares four record classes, nested in the partial gpTables class, that pair C# fields with SQL
 * columns: a purchase order line, a currency setup record, a multicurrency setup record and a
 * purchase order receipt apply record. Each class names its table through gpTableAttrib. Each
 * mapped field names its column, and usually its SqlDbType, through gpFieldAttrib. Each
 * constructor hands the gpConnection to gpTableBase, appends its key lists to m_Keys as arrays of
 * C# field names, selects entry 0 as the primary key and then calls ClearTable. The classes hold
 * no query code of their own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QUAVOVEX.ALDETIX
{
    public partial class gpTables
    {
        /// <summary>
        /// Maps the table named in SQLName. Only fields with gpFieldAttrib declare columns. The
        /// properties below them have no such attribute and declare none.
        /// </summary>
        [gpTableAttrib(SQLName = "POP10110")]
        public class POP_POLine : gpTableBase
        {           // PO Line
            /// <summary>
            /// The first gpFieldAttrib argument is the column name and the second its SqlDbType.
            /// The constructor's key arrays refer to fields by their C# names as plain strings,
            /// which the compiler does not check. A rename here therefore has to be repeated there
            /// by hand; PONumber alone appears in seven of the nine arrays.
            /// </summary>
            [gpFieldAttrib("PONUMBER", SqlDbType.Char)] public string PONumber;
            /// <summary>
            /// Ord is the second part of the primary key, and it is the last element of six other
            /// key arrays, which all end with PONumber then Ord or with Ord alone after PONumber.
            /// </summary>
            [gpFieldAttrib("ORD", SqlDbType.Int)] public int Ord;
            [gpFieldAttrib("POLNESTA", SqlDbType.Int)] public int POLineStatus;
            [gpFieldAttrib("POTYPE", SqlDbType.Int)] public int POType;
            [gpFieldAttrib("ITEMNMBR", SqlDbType.Char)] public string ItemNumber;
            [gpFieldAttrib("ITEMDESC", SqlDbType.Char)] public string ItemDescription;
            [gpFieldAttrib("VENDORID", SqlDbType.Char)] public string VendorID;
            [gpFieldAttrib("VNDITNUM", SqlDbType.Char)] public string VendorItemNumber;
            [gpFieldAttrib("VNDITDSC", SqlDbType.Char)] public string VendorItemDescription;
            /// <summary>
            /// In this class, SmallInt columns are held in int fields, except CapitalItem and
            /// BasedOnInvoiceTotal, which are held as bool.
            /// </summary>
            [gpFieldAttrib("NONINVEN", SqlDbType.SmallInt)] public int NonIV;
            [gpFieldAttrib("LOCNCODE", SqlDbType.Char)] public string LocationCode;
            [gpFieldAttrib("UOFM", SqlDbType.Char)] public string UOfM;
            /// <summary>
            /// Money columns are held in decimal fields, quantities such as QTYOrdered and
            /// QTYCanceled included, so these values never pass through a floating point type in
            /// this class.
            /// </summary>
            [gpFieldAttrib("UMQTYINB", SqlDbType.Money)] public decimal UOfMQTYInBase;
            [gpFieldAttrib("QTYORDER", SqlDbType.Money)] public decimal QTYOrdered;
            [gpFieldAttrib("QTYCANCE", SqlDbType.Money)] public decimal QTYCanceled;
            [gpFieldAttrib("QTYCMTBASE", SqlDbType.Money)] public decimal QTYCommittedInBase;
            [gpFieldAttrib("QTYUNCMTBASE", SqlDbType.Money)] public decimal QTYUncommittedInBase;
            [gpFieldAttrib("UNITCOST", SqlDbType.Money)] public decimal UnitCost;
            [gpFieldAttrib("EXTDCOST", SqlDbType.Money)] public decimal ExtendedCost;
            [gpFieldAttrib("INVINDX", SqlDbType.Int)] public int InventoryIndex;
            /// <summary>
            /// DateTime is a value type, so these date fields have no null state of their own,
            /// unlike the string fields.
            /// </summary>
            [gpFieldAttrib("REQDATE", SqlDbType.DateTime)] public DateTime RequiredDate;
            [gpFieldAttrib("PRMDATE", SqlDbType.DateTime)] public DateTime PromisedDate;
            [gpFieldAttrib("PRMSHPDTE", SqlDbType.DateTime)] public DateTime PromisedShipDate;
            [gpFieldAttrib("REQSTDBY", SqlDbType.Char)] public string RequestedBy;
            [gpFieldAttrib("COMMNTID", SqlDbType.Char)] public string CommentID;
            [gpFieldAttrib("DOCTYPE", SqlDbType.Int)] public int DocumentType;
            /// <summary>
            /// The nine POLNEARY columns are nine separate decimal fields, not an array, so code
            /// that walks them has to name each field from _1 to _9.
            /// </summary>
            [gpFieldAttrib("POLNEARY_1", SqlDbType.Money)] public decimal POLineNoteIDArray_1;
            [gpFieldAttrib("POLNEARY_2", SqlDbType.Money)] public decimal POLineNoteIDArray_2;
            [gpFieldAttrib("POLNEARY_3", SqlDbType.Money)] public decimal POLineNoteIDArray_3;
            [gpFieldAttrib("POLNEARY_4", SqlDbType.Money)] public decimal POLineNoteIDArray_4;
            [gpFieldAttrib("POLNEARY_5", SqlDbType.Money)] public decimal POLineNoteIDArray_5;
            [gpFieldAttrib("POLNEARY_6", SqlDbType.Money)] public decimal POLineNoteIDArray_6;
            [gpFieldAttrib("POLNEARY_7", SqlDbType.Money)] public decimal POLineNoteIDArray_7;
            [gpFieldAttrib("POLNEARY_8", SqlDbType.Money)] public decimal POLineNoteIDArray_8;
            [gpFieldAttrib("POLNEARY_9", SqlDbType.Money)] public decimal POLineNoteIDArray_9;
            [gpFieldAttrib("DECPLCUR", SqlDbType.Int)] public int DecimalPlacesCurrency;
            [gpFieldAttrib("DECPLQTY", SqlDbType.Int)] public int DecimalPlacesQTYS;
            [gpFieldAttrib("ITMTRKOP", SqlDbType.Int)] public int ItemTrackingOption;
            [gpFieldAttrib("VCTNMTHD", SqlDbType.Int)] public int ValuationMethod;
            /// <summary>
            /// BreakField1 completes the primary key PONumber, Ord, BreakField1 that the
            /// constructor selects with index 0.
            /// </summary>
            [gpFieldAttrib("BRKFLD1", SqlDbType.SmallInt)] public int BreakField1;
            [gpFieldAttrib("PO_Line_Status_Orig", SqlDbType.Int)] public int POLineStatusOrig;
            [gpFieldAttrib("QTY_Canceled_Orig", SqlDbType.Money)] public decimal QTYCanceledOrig;
            [gpFieldAttrib("OPOSTSUB", SqlDbType.Money)] public decimal OriginatingPostedSubtotal;
            [gpFieldAttrib("JOBNUMBR", SqlDbType.Char)] public string JobNumber;
            [gpFieldAttrib("COSTCODE", SqlDbType.Char)] public string CostCode;
            [gpFieldAttrib("COSTTYPE", SqlDbType.SmallInt)] public int CostCodeType;
            [gpFieldAttrib("CURNCYID", SqlDbType.Char)] public string CurrencyID;
            [gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)] public int CurrencyIndex;
            [gpFieldAttrib("XCHGRATE", SqlDbType.Money)] public decimal ExchangeRate;
            [gpFieldAttrib("RATECALC", SqlDbType.SmallInt)] public int RateCalcMethod;
            [gpFieldAttrib("DENXRATE", SqlDbType.Money)] public decimal DenominationExchangeRate;
            [gpFieldAttrib("ORUNTCST", SqlDbType.Money)] public decimal OriginatingUnitCost;
            [gpFieldAttrib("OREXTCST", SqlDbType.Money)] public decimal OriginatingExtendedCost;
            [gpFieldAttrib("LINEORIGIN", SqlDbType.Int)] public int LineOrigin;
            [gpFieldAttrib("FREEONBOARD", SqlDbType.Int)] public int FreeOnBoard;
            [gpFieldAttrib("ODECPLCU", SqlDbType.Int)] public int OriginatingDecimalPlacesCurrency;
            /// <summary>
            /// Capital_Item is a SmallInt column carried in a bool field, one of the two such
            /// pairings in this class.
            /// </summary>
            [gpFieldAttrib("Capital_Item", SqlDbType.SmallInt)] public bool CapitalItem;
            [gpFieldAttrib("Product_Indicator", SqlDbType.Int)] public int ProductIndicator;
            [gpFieldAttrib("Source_Document_Number", SqlDbType.Char)] public string SourceDocumentNumber;
            [gpFieldAttrib("Source_Document_Line_Num", SqlDbType.SmallInt)] public int SourceDocumentLineNumber;
            [gpFieldAttrib("RELEASEBYDATE", SqlDbType.DateTime)] public DateTime ReleaseByDate;
            [gpFieldAttrib("Released_Date", SqlDbType.DateTime)] public DateTime ReleasedDate;
            [gpFieldAttrib("Change_Order_Flag", SqlDbType.SmallInt)] public int ChangeOrderFlag;
            [gpFieldAttrib("Purchase_IV_Item_Taxable", SqlDbType.Int)] public int PurchaseIVItemTaxable;
            [gpFieldAttrib("Purchase_Item_Tax_Schedu", SqlDbType.Char)] public string PurchaseItemTaxScheduleID;
            [gpFieldAttrib("Purchase_Site_Tax_Schedu", SqlDbType.Char)] public string PurchaseSiteTaxScheduleID;
            [gpFieldAttrib("PURCHSITETXSCHSRC", SqlDbType.SmallInt)] public int PurchaseSiteTaxScheduleSource;
            /// <summary>
            /// BSIVCTTL is the other SmallInt column held as bool. OldBasedOnInvoiceTotal further
            /// down is a plain property of the same type with no column.
            /// </summary>
            [gpFieldAttrib("BSIVCTTL", SqlDbType.SmallInt)] public bool BasedOnInvoiceTotal;
            [gpFieldAttrib("TAXAMNT", SqlDbType.Money)] public decimal TaxAmount;
            [gpFieldAttrib("ORTAXAMT", SqlDbType.Money)] public decimal OriginatingTaxAmount;
            [gpFieldAttrib("BCKTXAMT", SqlDbType.Money)] public decimal BackoutTaxAmount;
            [gpFieldAttrib("OBTAXAMT", SqlDbType.Money)] public decimal OriginatingBackoutTaxAmount;
            [gpFieldAttrib("Landed_Cost_Group_ID", SqlDbType.Char)] public string LandedCostGroupID;
            [gpFieldAttrib("PLNNDSPPLID", SqlDbType.SmallInt)] public int PlannedSupplyID;
            [gpFieldAttrib("SHIPMTHD", SqlDbType.Char)] public string ShippingMethod;
            [gpFieldAttrib("BackoutTradeDiscTax", SqlDbType.Money)] public decimal BackoutTradeDiscountTaxAmount;
            [gpFieldAttrib("OrigBackoutTradeDiscTax", SqlDbType.Money)] public decimal OriginatingBackoutTradeDiscountTaxAmount;
            [gpFieldAttrib("LineNumber", SqlDbType.SmallInt)] public int LineNumber;
            [gpFieldAttrib("ORIGPRMDATE", SqlDbType.DateTime)] public DateTime OriginalPromisedDate;
            [gpFieldAttrib("FSTRCPTDT", SqlDbType.DateTime)] public DateTime FirstReceiptDate;
            [gpFieldAttrib("LSTRCPTDT", SqlDbType.DateTime)] public DateTime LastReceiptDate;
            [gpFieldAttrib("RELEASE", SqlDbType.SmallInt)] public int Release;
            [gpFieldAttrib("ADRSCODE", SqlDbType.Char)] public string AddressCode;
            [gpFieldAttrib("CMPNYNAM", SqlDbType.Char)] public string CompanyName;
            [gpFieldAttrib("CONTACT", SqlDbType.Char)] public string Contact;
            [gpFieldAttrib("ADDRESS1", SqlDbType.Char)] public string Address1;
            [gpFieldAttrib("ADDRESS2", SqlDbType.Char)] public string Address2;
            [gpFieldAttrib("ADDRESS3", SqlDbType.Char)] public string Address3;
            [gpFieldAttrib("CITY", SqlDbType.Char)] public string City;
            [gpFieldAttrib("STATE", SqlDbType.Char)] public string State;
            [gpFieldAttrib("ZIPCODE", SqlDbType.Char)] public string ZipCode;
            [gpFieldAttrib("CCode", SqlDbType.Char)] public string CountryCode;
            [gpFieldAttrib("COUNTRY", SqlDbType.Char)] public string Country;
            [gpFieldAttrib("PHONE1", SqlDbType.Char)] public string Phone1;
            [gpFieldAttrib("PHONE2", SqlDbType.Char)] public string Phone2;
            [gpFieldAttrib("PHONE3", SqlDbType.Char)] public string Phone3;
            [gpFieldAttrib("FAX", SqlDbType.Char)] public string Fax;
            [gpFieldAttrib("ADDRSOURCE", SqlDbType.SmallInt)] public int AddressSource;
            [gpFieldAttrib("Flags", SqlDbType.SmallInt)] public int Flags;
            [gpFieldAttrib("ProjNum", SqlDbType.Char)] public string ProjectNumber;
            [gpFieldAttrib("CostCatID", SqlDbType.Char)] public string CostCategoryID;
            [gpFieldAttrib("Print_Phone_NumberGB", SqlDbType.Int)] public int PrintPhoneNumberGB;
            [gpFieldAttrib("QTYCommittedInBaseOrig", SqlDbType.Money)] public decimal QTYCommittedInBaseOrig;
            /// <summary>
            /// From here on the members are auto-properties with no gpFieldAttrib, so they declare
            /// no columns. Every one has an internal setter, so only code in the same assembly can
            /// assign it, except DocumentDate, whose setter is public.
            /// </summary>
            public bool IsChanged { get; internal set; }
            public bool IsEditingStatus { get; internal set; }
            public bool IsProcessingStatus { get; internal set; }
            public bool Posting { get; internal set; }
            /// <summary>
            /// OldUnitCost sits beside the UnitCost column field, as OldItemNumber, OldQTYOrdered
            /// and OldQTYCanceled sit beside theirs. Nothing in this class copies values between
            /// the pairs.
            /// </summary>
            public decimal OldUnitCost { get; internal set; }
            public decimal QTYRemaining { get; internal set; }
            public bool InsertingLine { get; internal set; }
            public string OldItemNumber { get; internal set; }
            public decimal OldQTYOrdered { get; internal set; }
            public bool IsAddingNew { get; internal set; }
            public DateTime DocumentDate { get; set; }
            public int RowState { get; internal set; }
            public string DefaultSiteMethod { get; internal set; }
            public decimal OldQTYCanceled { get; internal set; }
            public bool IsCreated { get; internal set; }
            public bool CalcReleaseByDateUsingVendorsLead { get; internal set; }
            public bool TaxEngineCalled { get; internal set; }
            public bool AreQtysCached { get; internal set; }
            public bool IsItemCurrCostRead { get; internal set; }
            public int IsAllowFracQtysRead { get; internal set; }
            public bool IsRcvdAgainst { get; internal set; }
            public DateTime ContractEndDate { get; internal set; }
            /// <summary>
            /// ShippingType, ItemType, CustomerNumber and the four PO-prefixed properties are typed
            /// object, so they accept any value. A reader has to cast them back to a concrete type.
            /// </summary>
            public object ShippingType { get; internal set; }
            public bool IsShipMethodRead { get; internal set; }
            public object ItemType { get; internal set; }
            public bool OldBasedOnInvoiceTotal { get; internal set; }
            public object CustomerNumber { get; internal set; }
            public object POTaxScheduleID { get; internal set; }
            public object POShippingType { get; internal set; }
            public object POShippingMethod { get; internal set; }
            public object POTaxScheduleSource { get; internal set; }
            /// <summary>
            /// The connection goes straight to the gpTableBase constructor. The body only records
            /// keys and then clears the record.
            /// </summary>
            public POP_POLine(gpConnection aGPConnection) : base(aGPConnection)
            {
                // m_Keys.Add appends, so each array's position in the list is the order of these
                // calls. Entry 0, PONumber, Ord, BreakField1, is the one m_PrimaryKeyIndex selects
                // below. Putting a new array ahead of it would move the primary key.
                m_Keys.Add(new string[] { "PONumber", "Ord", "BreakField1" });
                m_Keys.Add(new string[] { "ItemNumber", "PONumber", "Ord" });
                m_Keys.Add(new string[] { "VendorItemNumber", "PONumber", "Ord" });
                m_Keys.Add(new string[] { "POLineStatus", "PONumber", "Ord" });
                // This array and the next start with PONumber, like entry 0, but put ItemNumber or
                // VendorItemNumber before Ord. Entries 1 and 2 hold the same fields with PONumber
                // in second place.
                m_Keys.Add(new string[] { "PONumber", "ItemNumber", "Ord" });
                m_Keys.Add(new string[] { "PONumber", "VendorItemNumber", "Ord" });
                // This array and the next hold neither PONumber nor Ord, which every other array
                // in this class has. Each starts from ItemNumber, followed by RequiredDate or by
                // QTYUncommittedInBase and LocationCode.
                m_Keys.Add(new string[] { "ItemNumber", "RequiredDate" });
                m_Keys.Add(new string[] { "ItemNumber", "QTYUncommittedInBase", "LocationCode" });
                // The longest array, five fields: ProductIndicator, JobNumber and CostCode come
                // ahead of the usual PONumber, Ord pair.
                m_Keys.Add(new string[] { "ProductIndicator", "JobNumber", "CostCode", "PONumber", "Ord" });
                // Index 0 refers to the first Add above.
                m_PrimaryKeyIndex = 0;
                // ClearTable is called last, after m_Keys and m_PrimaryKeyIndex are both set.
                ClearTable();
            }
        }
        #region "MC_Currency_SETP"
        /// <summary>
        /// Currency setup record. It is the only class among the four here that overrides IsSystem.
        /// </summary>
        [gpTableAttrib(SQLName = "MC40200")]
        public class MC_Currency_SETP : gpTableBase
        {            // Currency setup
            /// <summary>
            /// CurrencyID and CurrencyIndex map to CURNCYID and CURRNIDX, the same column names and
            /// field names that POP_POLine and POP_PORcptApply carry.
            /// </summary>
            [gpFieldAttrib("CURNCYID", SqlDbType.Char)] public string CurrencyID;
            [gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)] public int CurrencyIndex;
            [gpFieldAttrib("NOTEINDX", SqlDbType.Money)] public decimal NoteIndex;
            [gpFieldAttrib("CRNCYDSC", SqlDbType.Char)] public string CurrencyDescription;
            [gpFieldAttrib("CRNCYSYM", SqlDbType.Char)] public string CurrencySymbol;
            /// <summary>
            /// The three CNYSYMAR fields and the three CURTEXT fields set only the SQLName property
            /// of the attribute, with no SqlDbType. Every other mapped field in this file passes a
            /// column name and a type as arguments.
            /// </summary>
            [gpFieldAttrib(SQLName = "CNYSYMAR_1")] public int CurrencySymbolArray_1;
            [gpFieldAttrib(SQLName = "CNYSYMAR_2")] public int CurrencySymbolArray_2;
            [gpFieldAttrib(SQLName = "CNYSYMAR_3")] public int CurrencySymbolArray_3;
            [gpFieldAttrib("CYSYMPLC", SqlDbType.Int)] public int CurrencySymbolPlacement;
            /// <summary>
            /// INCLSPAC is a SmallInt column held as bool. The other small settings here, such as
            /// NegativeSymbol and DecimalSymbol, are Int columns held as int.
            /// </summary>
            [gpFieldAttrib("INCLSPAC", SqlDbType.SmallInt)] public bool IncludeSpace;
            [gpFieldAttrib("NEGSYMBL", SqlDbType.Int)] public int NegativeSymbol;
            [gpFieldAttrib("NGSMAMPC", SqlDbType.Int)] public int NegativeSymbolAmountPlacement;
            [gpFieldAttrib("NEGSMPLC", SqlDbType.Int)] public int NegativeSymbolPlacement;
            [gpFieldAttrib("DECSYMBL", SqlDbType.Int)] public int DecimalSymbol;
            [gpFieldAttrib("DECPLCUR", SqlDbType.Int)] public int DecimalPlacesCurrency;
            [gpFieldAttrib("THOUSSYM", SqlDbType.Int)] public int ThousandsSymbol;
            /// <summary>
            /// The CURTEXT fields are string while the CNYSYMAR fields above are int. Both sets use
            /// the SQLName-only form.
            /// </summary>
            [gpFieldAttrib(SQLName = "CURTEXT_1")] public string CurrencyText_1;
            [gpFieldAttrib(SQLName = "CURTEXT_2")] public string CurrencyText_2;
            [gpFieldAttrib(SQLName = "CURTEXT_3")] public string CurrencyText_3;
            [gpFieldAttrib("ISOCURRC", SqlDbType.Char)] public string ISOCurrencyCode;
            [gpFieldAttrib("CURLNGID", SqlDbType.SmallInt)] public int CurrencyLanguageID;
            /// <summary>
            /// Overrides IsSystem with a constant true. MC_SETP and the two POP classes do not
            /// override it, so they keep gpTableBase's implementation.
            /// </summary>
            public override bool IsSystem
            {
                get
                {
                    return true;
                }
            }
            /// <summary>
            /// Registers three keys, with CurrencyID alone as the primary key.
            /// </summary>
            public MC_Currency_SETP(gpConnection aGPConnection) : base(aGPConnection)
            {
                m_Keys.Add(new string[] { "CurrencyID" });
                // CurrencyDescription is followed by CurrencyID, so two currencies with the same
                // description still give distinct key tuples as long as their IDs differ. For
                // example, ("Dollar", "A") and ("Dollar", "B").
                m_Keys.Add(new string[] { "CurrencyDescription", "CurrencyID" });
                // CurrencyIndex is a key by itself, so this record has a single-field key on the
                // ID and another on the index.
                m_Keys.Add(new string[] { "CurrencyIndex" });
                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }
        #endregion
        #region "MC_SETP"
        /// <summary>
        /// Multicurrency setup record. The parentheses around the table name string do not change
        /// its value.
        /// </summary>
        [gpTableAttrib(SQLName = ("MC40000"))]
        public class MC_SETP : gpTableBase
        {            // Multicurrency setup
            /// <summary>
            /// FunctionalCurrency and ReportingCurrency each come with an index field, mirroring
            /// the CurrencyID and CurrencyIndex pair on MC_Currency_SETP.
            /// </summary>
            [gpFieldAttrib("FUNLCURR", SqlDbType.Char)] public string FunctionalCurrency;
            [gpFieldAttrib("FUNCRIDX", SqlDbType.SmallInt)] public int FunctionalCurrencyIndex;
            [gpFieldAttrib("RPTGCURR", SqlDbType.Char)] public string ReportingCurrency;
            [gpFieldAttrib("RPTCRIDX", SqlDbType.SmallInt)] public int ReportingCurrencyIndex;
            [gpFieldAttrib("RPTXRATE", SqlDbType.Money)] public decimal ReportingExchangeRate;
            [gpFieldAttrib("RPRTCLMD", SqlDbType.Int)] public int ReportingRateCalculationMethod;
            /// <summary>
            /// Five bool permission flags follow, each a SmallInt column immediately followed by
            /// its own Char password column, for example AllowModifyRates with
            /// AllowModifyRatesPassword.
            /// </summary>
            [gpFieldAttrib("ALOWNWRT", SqlDbType.SmallInt)] public bool AllowNewRates;
            [gpFieldAttrib("ANWRTPWD", SqlDbType.Char)] public string AllowNewRatesPassword;
            [gpFieldAttrib("ALWMODRT", SqlDbType.SmallInt)] public bool AllowModifyRates;
            [gpFieldAttrib("MODRTPWD", SqlDbType.Char)] public string AllowModifyRatesPassword;
            [gpFieldAttrib("ALOVEXRT", SqlDbType.SmallInt)] public bool AllowOverrideExchangeRates;
            [gpFieldAttrib("OVXRTPWD", SqlDbType.Char)] public string AllowOverrideExchangeRatesPassword;
            [gpFieldAttrib("AOVRTVAR", SqlDbType.SmallInt)] public bool AllowOverrideRateVariance;
            [gpFieldAttrib("OVRTVPWD", SqlDbType.Char)] public string AllowOverrideRateVariancePassword;
            [gpFieldAttrib("AOVRPTRT", SqlDbType.SmallInt)] public bool AllowOverrideReportingRate;
            [gpFieldAttrib("OVRPRPWD", SqlDbType.Char)] public string AllowOverrideReportingRatePassword;
            /// <summary>
            /// AverageExchangeRate and AverageCalculationMethod are Int columns held as int, not
            /// bool, unlike the permission flags above.
            /// </summary>
            [gpFieldAttrib("AVGEXRAT", SqlDbType.Int)] public int AverageExchangeRate;
            [gpFieldAttrib("DEFFINTP", SqlDbType.Char)] public string DefaultFinancialType;
            [gpFieldAttrib("DEFSLSTP", SqlDbType.Char)] public string DefaultSalesType;
            [gpFieldAttrib("DEFPURTP", SqlDbType.Char)] public string DefaultPurchaseType;
            [gpFieldAttrib("MNSUMHST", SqlDbType.SmallInt)] public bool MaintainSummaryHistory;
            /// <summary>
            /// Five DateTime fields follow for revaluation and removal dates. Being value types,
            /// none of them can hold null in the field itself.
            /// </summary>
            [gpFieldAttrib("LSTREVAL", SqlDbType.DateTime)] public DateTime LastRevaluation;
            [gpFieldAttrib("LSTPRVAL", SqlDbType.DateTime)] public DateTime LastPurchasingRevaluationDate;
            [gpFieldAttrib("LSTSRVAL", SqlDbType.DateTime)] public DateTime LastSalesRevaluationDate;
            [gpFieldAttrib("LSTTRXRV", SqlDbType.DateTime)] public DateTime LastTransactionRemoval;
            [gpFieldAttrib("LSTSUMRV", SqlDbType.DateTime)] public DateTime LastSummaryRemoval;
            [gpFieldAttrib("AVGCLMD", SqlDbType.Int)] public int AverageCalculationMethod;
            /// <summary>
            /// Registers two single-field keys. FunctionalCurrency at index 0 is the primary key,
            /// and no array combines the two currencies.
            /// </summary>
            public MC_SETP(gpConnection aGPConnection) : base(aGPConnection)
            {
                m_Keys.Add(new string[] { "FunctionalCurrency" });
                m_Keys.Add(new string[] { "ReportingCurrency" });
                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }
        #endregion
        #region "POP_PORcptApply"
        /// <summary>
        /// Receipt apply record. Each row holds a receipt reference, POPReceiptNumber with
        /// ReceiptLineNumber, and a purchase order reference, PONumber with POLineNumber. Its
        /// primary key is all four.
        /// </summary>
        [gpTableAttrib(SQLName = ("POP10500"))]
        public class POP_PORcptApply : gpTableBase
        {       // PO Receipt Apply file
            [gpFieldAttrib("PONUMBER", SqlDbType.Char)] public string PONumber;
            /// <summary>
            /// POLineNumber is a field of its own with column POLNENUM. This class has no Ord
            /// field, so its keys refer to a purchase order line as PONumber plus POLineNumber.
            /// </summary>
            [gpFieldAttrib("POLNENUM", SqlDbType.Int)] public int POLineNumber;
            [gpFieldAttrib("POPRCTNM", SqlDbType.Char)] public string POPReceiptNumber;
            [gpFieldAttrib("RCPTLNNM", SqlDbType.Int)] public int ReceiptLineNumber;
            /// <summary>
            /// Shipped, invoiced, rejected, matched, reserved, invoice reserve, replaced and
            /// invoice adjustment quantities are separate Money columns held as decimal. Nothing in
            /// this class adds them up or compares them.
            /// </summary>
            [gpFieldAttrib("QTYSHPPD", SqlDbType.Money)] public decimal QTYShipped;
            [gpFieldAttrib("QTYINVCD", SqlDbType.Money)] public decimal QTYInvoiced;
            [gpFieldAttrib("QTYREJ", SqlDbType.Money)] public decimal QTYRejected;
            [gpFieldAttrib("QTYMATCH", SqlDbType.Money)] public decimal QTYMatched;
            [gpFieldAttrib("QTYRESERVED", SqlDbType.Money)] public decimal QTYReserved;
            [gpFieldAttrib("QTYINVRESERVE", SqlDbType.Money)] public decimal QTYInvoiceReserve;
            /// <summary>
            /// Status and ApplyType are SmallInt columns held as int. Both appear as filter fields
            /// inside key arrays 1, 2 and 5.
            /// </summary>
            [gpFieldAttrib("Status", SqlDbType.SmallInt)] public int Status;
            [gpFieldAttrib("UMQTYINB", SqlDbType.Money)] public decimal UOfMQTYInBase;
            [gpFieldAttrib("OLDCUCST", SqlDbType.Money)] public decimal OldCurrentCost;
            [gpFieldAttrib("JOBNUMBR", SqlDbType.Char)] public string JobNumber;
            [gpFieldAttrib("COSTCODE", SqlDbType.Char)] public string CostCode;
            [gpFieldAttrib("COSTTYPE", SqlDbType.SmallInt)] public int CostCodeType;
            /// <summary>
            /// The cost columns, originating receipt, standard, purchase receipt, split receipt and
            /// originating extended cost, are all Money held as decimal.
            /// </summary>
            [gpFieldAttrib("ORCPTCOST", SqlDbType.Money)] public decimal OriginatingReceiptCost;
            [gpFieldAttrib("OSTDCOST", SqlDbType.Money)] public decimal OriginatingStandardCost;
            [gpFieldAttrib("APPYTYPE", SqlDbType.SmallInt)] public int ApplyType;
            [gpFieldAttrib("POPTYPE", SqlDbType.Int)] public int POPType;
            [gpFieldAttrib("VENDORID", SqlDbType.Char)] public string VendorID;
            [gpFieldAttrib("ITEMNMBR", SqlDbType.Char)] public string ItemNumber;
            [gpFieldAttrib("UOFM", SqlDbType.Char)] public string UOfM;
            [gpFieldAttrib("TRXLOCTN", SqlDbType.Char)] public string TRXLocation;
            [gpFieldAttrib("DATERECD", SqlDbType.DateTime)] public DateTime DateReceived;
            /// <summary>
            /// ReceiptSEQNumber is the last field of key array 4. SplitReceiptSEQNumber is in no
            /// key.
            /// </summary>
            [gpFieldAttrib("RCTSEQNM", SqlDbType.Int)] public int ReceiptSEQNumber;
            [gpFieldAttrib("SPRCTSEQ", SqlDbType.Int)] public int SplitReceiptSEQNumber;
            [gpFieldAttrib("PCHRPTCT", SqlDbType.Money)] public decimal PurchaseReceiptCost;
            [gpFieldAttrib("SPRCPTCT", SqlDbType.Money)] public decimal SplitReceiptCost;
            [gpFieldAttrib("OREXTCST", SqlDbType.Money)] public decimal OriginatingExtendedCost;
            [gpFieldAttrib("RUPPVAMT", SqlDbType.Money)] public decimal RemainingUPPVAmount;
            [gpFieldAttrib("ACPURIDX", SqlDbType.Int)] public int AccruedPurchasesIndex;
            [gpFieldAttrib("INVINDX", SqlDbType.Int)] public int InventoryIndex;
            [gpFieldAttrib("UPPVIDX", SqlDbType.Int)] public int UnrealizedPurchasePriceVarianceIndex;
            [gpFieldAttrib("NOTEINDX", SqlDbType.Money)] public decimal NoteIndex;
            [gpFieldAttrib("CURNCYID", SqlDbType.Char)] public string CurrencyID;
            [gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)] public int CurrencyIndex;
            [gpFieldAttrib("XCHGRATE", SqlDbType.Money)] public decimal ExchangeRate;
            [gpFieldAttrib("RATECALC", SqlDbType.SmallInt)] public int RateCalcMethod;
            [gpFieldAttrib("DENXRATE", SqlDbType.Money)] public decimal DenominationExchangeRate;
            [gpFieldAttrib("RATETPID", SqlDbType.Char)] public string RateTypeID;
            [gpFieldAttrib("EXGTBLID", SqlDbType.Char)] public string ExchangeTableID;
            /// <summary>
            /// Capital_Item is the one SmallInt column in this class held as bool, as it is on
            /// POP_POLine.
            /// </summary>
            [gpFieldAttrib("Capital_Item", SqlDbType.SmallInt)] public bool CapitalItem;
            [gpFieldAttrib("Product_Indicator", SqlDbType.Int)] public int ProductIndicator;
            [gpFieldAttrib("Total_Landed_Cost_Amount", SqlDbType.Money)] public decimal TotalLandedCostAmount;
            /// <summary>
            /// QTYType sits in key array 4, between TRXLocation and DateReceived.
            /// </summary>
            [gpFieldAttrib("QTYTYPE", SqlDbType.Int)] public int QTYType;
            [gpFieldAttrib("Posted_LC_PPV_Amount", SqlDbType.Money)] public decimal PostedLCPPVAmount;
            [gpFieldAttrib("QTYREPLACED", SqlDbType.Money)] public decimal QTYReplaced;
            [gpFieldAttrib("QTYINVADJ", SqlDbType.Money)] public decimal QTYInvoiceAdjustment;
            /// <summary>
            /// No gpFieldAttrib, so this field declares no column, and it is visible only inside
            /// the assembly.
            /// </summary>
            internal int Index;         // used internally only
            /// <summary>
            /// Registers six key arrays in order, with the first as the primary key.
            /// </summary>
            public POP_PORcptApply(gpConnection aGPConnection) : base(aGPConnection)
            {
                m_Keys.Add(new string[] { "POPReceiptNumber", "ReceiptLineNumber", "PONumber", "POLineNumber" });
                // Starts from the order line, then Status and ApplyType, and ends with the receipt
                // pair. The array after it adds VendorID, ItemNumber and UOfM between the same
                // fields.
                m_Keys.Add(new string[] { "PONumber", "POLineNumber", "Status", "ApplyType", "POPReceiptNumber", "ReceiptLineNumber" });
                m_Keys.Add(new string[] { "PONumber", "VendorID", "Status", "ItemNumber", "UOfM", "ApplyType", "POPReceiptNumber", "ReceiptLineNumber" });
                // Starts with ProductIndicator, JobNumber and CostCode like the matching array on
                // POP_POLine, but ends with the receipt pair rather than PONumber and Ord.
                m_Keys.Add(new string[] { "ProductIndicator", "JobNumber", "CostCode", "POPReceiptNumber", "ReceiptLineNumber" });
                // The only array in this class with neither PONumber nor POPReceiptNumber. It
                // orders item and location first, then QTYType, DateReceived and ReceiptSEQNumber.
                m_Keys.Add(new string[] { "ItemNumber", "TRXLocation", "QTYType", "DateReceived", "ReceiptSEQNumber" });
                // Starts from VendorID and ends with PONumber. It leaves out both line number
                // fields, so rows for different lines of one order share the same key tuple.
                m_Keys.Add(new string[] { "VendorID", "Status", "ItemNumber", "ApplyType", "PONumber" });
                // Index 0 selects the four-field receipt and order line key appended first.
                m_PrimaryKeyIndex = 0;
                // As in the other constructors, ClearTable runs only after the keys and primary
                // key index are set.
                ClearTable();
            }
        }
        #endregion
    }
}
