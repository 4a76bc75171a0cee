/*
 * Maps four purchase-receipt tables to in-memory record classes nested in gpTables: the receipt
 * header, its lines, its distributions and its tax details. Each class names its SQL table through
 * gpTableAttrib and ties each public field to a column name and SqlDbType through gpFieldAttrib,
 * so the C# name and the stored column name differ (VendorID is VENDORID, _1099Amount is
 * TEN99AMNT). The three classes that declare constructors pass the connection to gpTableBase, add
 * key field lists to m_Keys, pick list 0 as primary through m_PrimaryKeyIndex and then call
 * ClearTable. Key lists name C# fields, not columns, so renaming a field means editing its key
 * strings as well.
 */
using System;
using System.Data;

namespace QUAVOVEX.ALDETIX
{
	public partial class gpTables
	{

		// POP10300 POP_Receipt
		[gpTableAttrib(SQLName = "POP10300")]
		public class POP_Receipt : gpTableBase
		{
									
			
			// Record header
			[gpFieldAttrib("POPRCTNM", SqlDbType.Char)]
			public string POPReceiptNumber;
			[gpFieldAttrib("POPTYPE", SqlDbType.Int)]
			public int POPType;
			[gpFieldAttrib("VNDDOCNM", SqlDbType.Char)]
			public string VendorDocumentNumber;
			/// <summary>
			/// The column string is lower case, unlike its neighbours; it is kept exactly as
			/// written in the attribute, while the field name follows the same casing as the rest.
			/// </summary>
			[gpFieldAttrib("receiptdate", SqlDbType.DateTime)]
			public DateTime ReceiptDate;
			[gpFieldAttrib("GLPOSTDT", SqlDbType.DateTime)]
			public DateTime GLPostingDate;
			[gpFieldAttrib("ACTLSHIP", SqlDbType.DateTime)]
			public DateTime ActualShipDate;
			[gpFieldAttrib("BCHSOURC", SqlDbType.Char)]
			public string BatchSource;
			[gpFieldAttrib("BACHNUMB", SqlDbType.Char)]
			public string BatchNumber;
			[gpFieldAttrib("VENDORID", SqlDbType.Char)]
			public string VendorID;
			[gpFieldAttrib("VENDNAME", SqlDbType.Char)]
			public string VendorName;
			/// <summary>
			/// OriginatingSubtotal (ORSUBTOT) in the currency group is a separate column; nothing
			/// in this class keeps the two values in step, so whoever sets one must set the other.
			/// </summary>
			[gpFieldAttrib("SUBTOTAL", SqlDbType.Money)]
			public decimal Subtotal;
			
			// Discounts
			[gpFieldAttrib("TRDISAMT", SqlDbType.Money)]
			public decimal TradeDiscountAmount;
			/// <summary>
			/// Although it is a percentage, it sits in a Money column held as decimal, so up to
			/// four fractional digits survive, e.g. 12.5 stays 12.5.
			/// </summary>
			[gpFieldAttrib("TRDPCTPR", SqlDbType.Money)]
			public decimal TradeDiscountPercentPrecise;
			
			// Extras
			[gpFieldAttrib("FRTAMNT", SqlDbType.Money)]
			public decimal FreightAmount;
			[gpFieldAttrib("MISCAMNT", SqlDbType.Money)]
			public decimal MiscAmount;
			[gpFieldAttrib("TAXAMNT", SqlDbType.Money)]
			public decimal TaxAmount;
			/// <summary>
			/// A C# identifier cannot begin with a digit, so the field takes a leading underscore;
			/// the column name TEN99AMNT is unaffected.
			/// </summary>
			[gpFieldAttrib("TEN99AMNT", SqlDbType.Money)]
			public decimal _1099Amount;
			[gpFieldAttrib("PYMTRMID", SqlDbType.Char)]
			public string PaymentTermsID;
			/// <summary>
			/// Unlike TradeDiscountPercentPrecise, this percent is an int over a SmallInt column,
			/// so no fraction is kept and the field can hold values outside SmallInt's -32768 to
			/// 32767 range that the column cannot.
			/// </summary>
			[gpFieldAttrib("DSCPCTAM", SqlDbType.SmallInt)]
			public int DiscountPercentAmount;
			[gpFieldAttrib("DSCDLRAM", SqlDbType.Money)]
			public decimal DiscountDollarAmount;
			[gpFieldAttrib("DISAVAMT", SqlDbType.Money)]
			public decimal DiscountAvailableAmount;
			[gpFieldAttrib("DISCDATE", SqlDbType.DateTime)]
			public DateTime DiscountDate;
			[gpFieldAttrib("DUEDATE", SqlDbType.DateTime)]
			public DateTime DueDate;
			[gpFieldAttrib("REFRENCE", SqlDbType.Char)]
			public string Reference;
			
			// Notes
			[gpFieldAttrib("RCPTNOTE_1", SqlDbType.Money)]
			public decimal ReceiptNoteIDArray_1;
			/// <summary>
			/// The eight note slots are separate columns RCPTNOTE_1 to RCPTNOTE_8, not an array;
			/// each is a Money column held as decimal, so every slot must be set on its own.
			/// </summary>
			[gpFieldAttrib("RCPTNOTE_2", SqlDbType.Money)]
			public decimal ReceiptNoteIDArray_2;
			[gpFieldAttrib("RCPTNOTE_3", SqlDbType.Money)]
			public decimal ReceiptNoteIDArray_3;
			[gpFieldAttrib("RCPTNOTE_4", SqlDbType.Money)]
			public decimal ReceiptNoteIDArray_4;
			[gpFieldAttrib("RCPTNOTE_5", SqlDbType.Money)]
			public decimal ReceiptNoteIDArray_5;
			[gpFieldAttrib("RCPTNOTE_6", SqlDbType.Money)]
			public decimal ReceiptNoteIDArray_6;
			[gpFieldAttrib("RCPTNOTE_7", SqlDbType.Money)]
			public decimal ReceiptNoteIDArray_7;
			[gpFieldAttrib("RCPTNOTE_8", SqlDbType.Money)]
			public decimal ReceiptNoteIDArray_8;
			
			// Error Codes
			[gpFieldAttrib("POPHDR1", SqlDbType.Int)]
			public uint POPHDRErrors1;
			[gpFieldAttrib("POPHDR2", SqlDbType.Int)]
			public uint POPHDRErrors2;
			[gpFieldAttrib("POPLNERR", SqlDbType.Int)]
			public uint POPLINEErrors;
			/// <summary>
			/// DateTime is a value type, so an unset date here is never null; any date written must
			/// lie within SqlDbType.DateTime's range, whose earliest value is later than DateTime's
			/// default.
			/// </summary>
			[gpFieldAttrib("POSTEDDT", SqlDbType.DateTime)]
			public DateTime PostedDate;
			[gpFieldAttrib("PTDUSRID", SqlDbType.Char)]
			public string PostedUserID;
			[gpFieldAttrib("USER2ENT", SqlDbType.Char)]
			public string UserToEnter;
			[gpFieldAttrib("CREATDDT", SqlDbType.DateTime)]
			public DateTime CreatedDate;
			[gpFieldAttrib("MODIFDT", SqlDbType.DateTime)]
			public DateTime ModifiedDate;
			[gpFieldAttrib("TRXSORCE", SqlDbType.Char)]
			public string TRXSource;
			
			[gpFieldAttrib("VCHRNMBR", SqlDbType.Char)]
			public string VoucherNumber;
			[gpFieldAttrib("Tax_Date", SqlDbType.DateTime)]
			public DateTime TaxDate;
			
			// Currency
			[gpFieldAttrib("CURNCYID", SqlDbType.Char)]
			public string CurrencyID;
			[gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)]
			public int CurrencyIndex;
			[gpFieldAttrib("RATETPID", SqlDbType.Char)]
			public string RateTypeID;
			[gpFieldAttrib("EXGTBLID", SqlDbType.Char)]
			public string ExchangeTableID;
			/// <summary>
			/// SQL Money keeps four decimal places, so a rate with more digits, e.g. 1.234567, is
			/// stored as 1.2346.
			/// </summary>
			[gpFieldAttrib("XCHGRATE", SqlDbType.Money)]
			public decimal ExchangeRate;
			[gpFieldAttrib("EXCHDATE", SqlDbType.DateTime)]
			public DateTime ExchangeDate;
			[gpFieldAttrib("TIME1", SqlDbType.DateTime)]
			public DateTime Time;
			[gpFieldAttrib("RATECALC", SqlDbType.SmallInt)]
			public int RateCalcMethod;
			[gpFieldAttrib("DENXRATE", SqlDbType.Money)]
			public decimal DenominationExchangeRate;
			[gpFieldAttrib("MCTRXSTT", SqlDbType.SmallInt)]
			public int MCTransactionState;
			/// <summary>
			/// This group of Or-prefixed amounts shadows Subtotal, TradeDiscountAmount,
			/// FreightAmount and the others field by field; each pair is two independent columns.
			/// </summary>
			[gpFieldAttrib("ORSUBTOT", SqlDbType.Money)]
			public decimal OriginatingSubtotal;
			[gpFieldAttrib("ORTDISAM", SqlDbType.Money)]
			public decimal OriginatingTradeDiscountAmount;
			[gpFieldAttrib("ORFRTAMT", SqlDbType.Money)]
			public decimal OriginatingFreightAmount;
			[gpFieldAttrib("ORMISCAMT", SqlDbType.Money)]
			public decimal OriginatingMiscAmount;
			[gpFieldAttrib("ORTAXAMT", SqlDbType.Money)]
			public decimal OriginatingTaxAmount;
			[gpFieldAttrib("OR1099AM", SqlDbType.Money)]
			public decimal Originating1099Amount;
			[gpFieldAttrib("ORDDLRAT", SqlDbType.Money)]
			public decimal OriginatingDiscountDollarAmount;
			[gpFieldAttrib("ORDAVAMT", SqlDbType.Money)]
			public decimal OriginatingDiscountAvailableAmount;
			
			// Other
			[gpFieldAttrib("WITHHAMT", SqlDbType.Money)]
			public decimal WithholdingAmount;
			/// <summary>
			/// The field is a bool over a SmallInt column; the column can hold values other than 0
			/// and 1, but the field has only two states.
			/// </summary>
			[gpFieldAttrib("SIMPLIFD", SqlDbType.SmallInt)]
			public bool Simplified;
			[gpFieldAttrib("BNKRCAMT", SqlDbType.Money)]
			public decimal BankReceiptsAmount;
			[gpFieldAttrib("ECTRX", SqlDbType.SmallInt)]
			public bool ECTransaction;
			
			// Tax
			[gpFieldAttrib("TXRGNNUM", SqlDbType.Char)]
			public string TaxRegistrationNumber;
			[gpFieldAttrib("TAXSCHID", SqlDbType.Char)]
			public string TaxScheduleID;
			[gpFieldAttrib("TXENGCLD", SqlDbType.SmallInt)]
			public bool TaxEngineCalled;
			[gpFieldAttrib("BSIVCTTL", SqlDbType.SmallInt)]
			public bool BasedOnInvoiceTotal;
			/// <summary>
			/// Kept as an int rather than a bool, unlike the SmallInt flags around it, so it can
			/// carry more than two states.
			/// </summary>
			[gpFieldAttrib("Purchase_Freight_Taxable", SqlDbType.Int)]
			public int PurchaseFreightTaxable;
			[gpFieldAttrib("Purchase_Misc_Taxable", SqlDbType.Int)]
			public int PurchaseMiscTaxable;
			
			// Other
			[gpFieldAttrib("FRTSCHID", SqlDbType.Char)]
			public string FreightScheduleID;
			[gpFieldAttrib("MSCSCHID", SqlDbType.Char)]
			public string MiscScheduleID;
			
			// Tax Amounts
			[gpFieldAttrib("FRTTXAMT", SqlDbType.Money)]
			public decimal FreightTaxAmount;
			/// <summary>
			/// From here the tax amounts come in pairs, each plain value followed by its
			/// Originating column; keep that pairing when adding fields.
			/// </summary>
			[gpFieldAttrib("ORFRTTAX", SqlDbType.Money)]
			public decimal OriginatingFreightTaxAmount;
			[gpFieldAttrib("MSCTXAMT", SqlDbType.Money)]
			public decimal MiscTaxAmount;
			[gpFieldAttrib("ORMSCTAX", SqlDbType.Money)]
			public decimal OriginatingMiscTaxAmount;
			[gpFieldAttrib("BCKTXAMT", SqlDbType.Money)]
			public decimal BackoutTaxAmount;
			[gpFieldAttrib("OBTAXAMT", SqlDbType.Money)]
			public decimal OriginatingBackoutTaxAmount;
			[gpFieldAttrib("BackoutFreightTaxAmt", SqlDbType.Money)]
			public decimal BackoutFreightTaxAmount;
			[gpFieldAttrib("OrigBackoutFreightTaxAmt", SqlDbType.Money)]
			public decimal OriginatingBackoutFreightTaxAmount;
			[gpFieldAttrib("BackoutMiscTaxAmt", SqlDbType.Money)]
			public decimal BackoutMiscTaxAmount;
			[gpFieldAttrib("OrigBackoutMiscTaxAmt", SqlDbType.Money)]
			public decimal OriginatingBackoutMiscTaxAmount;
			
			// Other
			[gpFieldAttrib("TaxInvReqd", SqlDbType.SmallInt)]
			public bool TaxInvoiceRequired;
			[gpFieldAttrib("TaxInvRecvd", SqlDbType.SmallInt)]
			public bool TaxInvoiceReceived;
			[gpFieldAttrib("APLYWITH", SqlDbType.SmallInt)]
			public bool ApplyWithholding;
			[gpFieldAttrib("PPSTAXRT", SqlDbType.SmallInt)]
			public int PPSTaxRate;
			[gpFieldAttrib("SHIPMTHD", SqlDbType.Char)]
			public string ShippingMethod;
			[gpFieldAttrib("DocPrinted", SqlDbType.SmallInt)]
			public bool DocPrinted;
			[gpFieldAttrib("Total_Landed_Cost_Amount", SqlDbType.Money)]
			public decimal TotalLandedCostAmount;
			[gpFieldAttrib("BackoutTradeDiscTax", SqlDbType.Money)]
			public decimal BackoutTradeDiscountTaxAmount;
			[gpFieldAttrib("OrigBackoutTradeDiscTax", SqlDbType.Money)]
			public decimal OriginatingBackoutTradeDiscountTaxAmount;
			
			// VAT and 1099
			[gpFieldAttrib("CBVAT", SqlDbType.SmallInt)]
			public bool CashBasedVAT;
			[gpFieldAttrib("VADCDTRO", SqlDbType.Char)]
			public string VendorAddressCode_RemitTo;
			[gpFieldAttrib("TEN99TYPE", SqlDbType.Int)]
			public int _1099Type;
			/// <summary>
			/// Same underscore rule as _1099Amount: the digit-first column name TEN99BOXNUMBER
			/// cannot be a C# identifier.
			/// </summary>
			[gpFieldAttrib("TEN99BOXNUMBER", SqlDbType.Int)]
			public int _1099BoxNumber;
			[gpFieldAttrib("REPLACEGOODS", SqlDbType.SmallInt)]
			public bool ReplaceReturnedGoods;
			[gpFieldAttrib("INVOICEEXPECTED", SqlDbType.SmallInt)]
			public bool InvoiceExpectedReturns;
			[gpFieldAttrib("PrepaymentAmount", SqlDbType.Money)]
			public decimal PrepaymentAmount;
			[gpFieldAttrib("OriginatingPrepaymentAmt", SqlDbType.Money)]
			public decimal OriginatingPrepaymentAmount;
			[gpFieldAttrib("POP_HDR_Errors_4", SqlDbType.Int)]
			public uint POPHDRErrors4;
			
			// Discount Taken
			[gpFieldAttrib("DISTKNAM", SqlDbType.Money)]
			public decimal DiscountTakenAmount;
			[gpFieldAttrib("ORDISTKN", SqlDbType.Money)]
			public decimal OriginatingDiscountTakenAmount;
			/// <summary>
			/// Paired with OriginatingDiscountAvailableTaken below; as with the other Originating
			/// pairs, the two columns are set separately.
			/// </summary>
			[gpFieldAttrib("DISAVTKN", SqlDbType.Money)]
			public decimal DiscountAvailableTaken;
			[gpFieldAttrib("ORDATKN", SqlDbType.Money)]
			public decimal OriginatingDiscountAvailableTaken;

			/// <summary>
			/// Builds an empty header record bound to the given connection; all key setup happens
			/// here before the instance is used.
			/// </summary>
			public POP_Receipt(gpConnection aGPConnection) : base(aGPConnection)
			{
				// Key 0 is the receipt number alone; it is the one selected as primary below.
				m_Keys.Add(new string[] { "POPReceiptNumber" });
				// Each of the three alternate keys ends with POPReceiptNumber, so when key 0 is
				// unique each full list also picks out at most one row, e.g. two receipts from one
				// vendor with the same document number still differ in their last field.
				m_Keys.Add(new string[] { "VendorID", "VendorDocumentNumber", "POPReceiptNumber" });
				m_Keys.Add(new string[] { "ReceiptDate", "VendorID", "POPReceiptNumber" });
				m_Keys.Add(new string[] { "BatchSource", "BatchNumber", "POPReceiptNumber" });
				// This is an index into m_Keys, so it must stay below the four lists added above;
				// reordering the Add calls changes which list is primary.
				m_PrimaryKeyIndex = 0;
				// Called last, after the key lists and primary index are in place.
				ClearTable();
			}

		}

		// POP10310 POP_ReceiptLine
		[gpTableAttrib(SQLName = "POP10310")]
		public class POP_ReceiptLine : gpTableBase
		{
						
			// Record Header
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
			/// <summary>
			/// Stored as its own column; nothing in this class derives it from UnitCost and a
			/// quantity, so changing UnitCost leaves ExtendedCost untouched.
			/// </summary>
			[gpFieldAttrib("EXTDCOST", SqlDbType.Money)]
			public decimal ExtendedCost;
			[gpFieldAttrib("LOCNCODE", SqlDbType.Char)]
			public string LocationCode;

			// Notes
			[gpFieldAttrib("RcptLineNoteIDArray_1", SqlDbType.Money)]	
			public decimal ReceiptLineNoteIDArray_1;		
			/// <summary>
			/// Same eight-slot pattern as the header's RCPTNOTE columns, but under
			/// RcptLineNoteIDArray_ names; each slot is its own Money column.
			/// </summary>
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
			
			// Other
			[gpFieldAttrib("NONINVEN", SqlDbType.SmallInt)]
			public int NonIV;
			/// <summary>
			/// DecimalPlacesCurrency and DecimalPlacesQTYS are stored as plain ints; nothing in
			/// this class applies them to UnitCost or UOfMQTYInBase when values are set.
			/// </summary>
			[gpFieldAttrib("DECPLCUR", SqlDbType.Int)]
			public int DecimalPlacesCurrency;
			[gpFieldAttrib("DECPLQTY", SqlDbType.Int)]
			public int DecimalPlacesQTYS;
			[gpFieldAttrib("ITMTRKOP", SqlDbType.Int)]
			public int ItemTrackingOption;
			[gpFieldAttrib("VCTNMTHD", SqlDbType.Int)]
			public int ValuationMethod;
			[gpFieldAttrib("TRXSORCE", SqlDbType.Char)]
			public string TRXSource;
			[gpFieldAttrib("JOBNUMBR", SqlDbType.Char)]
			public string JobNumber;
			[gpFieldAttrib("COSTCODE", SqlDbType.Char)]
			public string CostCode;
			[gpFieldAttrib("COSTTYPE", SqlDbType.SmallInt)]
			public int CostCodeType;
			
			// Currency
			[gpFieldAttrib("CURNCYID", SqlDbType.Char)]
			public string CurrencyID;
			[gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)]
			public int CurrencyIndex;
			[gpFieldAttrib("RATETPID", SqlDbType.Char)]
			public string RateTypeID;
			[gpFieldAttrib("XCHGRATE", SqlDbType.Money)]
			public decimal ExchangeRate;
			[gpFieldAttrib("RATECALC", SqlDbType.SmallInt)]
			public int RateCalcMethod;
			[gpFieldAttrib("DENXRATE", SqlDbType.Money)]
			public decimal DenominationExchangeRate;
			/// <summary>
			/// OriginatingUnitCost and OriginatingExtendedCost shadow UnitCost and ExtendedCost as
			/// separate columns, in the same paired pattern as the header.
			/// </summary>
			[gpFieldAttrib("ORUNTCST", SqlDbType.Money)]
			public decimal OriginatingUnitCost;
			[gpFieldAttrib("OREXTCST", SqlDbType.Money)]
			public decimal OriginatingExtendedCost;
			[gpFieldAttrib("ODECPLCU", SqlDbType.Int)]
			public int OriginatingDecimalPlacesCurrency;
			
			// Other
			[gpFieldAttrib("BOLPRONUMBER", SqlDbType.Char)]
			public string BOL_PRONumber;
			[gpFieldAttrib("Capital_Item", SqlDbType.SmallInt)]
			public bool CapitalItem;
			/// <summary>
			/// Leads key 3 below, ahead of JobNumber and CostCode.
			/// </summary>
			[gpFieldAttrib("Product_Indicator", SqlDbType.Int)]
			public int ProductIndicator;
			[gpFieldAttrib("Purchase_IV_Item_Taxable", SqlDbType.Int)]
			public int PurchaseIVItemTaxable;
			[gpFieldAttrib("Purchase_Item_Tax_Schedu", SqlDbType.Char)]
			public string PurchaseItemTaxScheduleID;
			[gpFieldAttrib("Purchase_Site_Tax_Schedu", SqlDbType.Char)]
			public string PurchaseSiteTaxScheduleID;
			/// <summary>
			/// Uses the same column name BSIVCTTL as the header's BasedOnInvoiceTotal; the two
			/// classes map different tables, so each value is stored on its own row.
			/// </summary>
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
			[gpFieldAttrib("Revalue_Inventory", SqlDbType.SmallInt)]
			public bool RevalueInventory;
			[gpFieldAttrib("Tolerance_Percentage", SqlDbType.Int)]
			public int TolerancePercentage;
			
			[gpFieldAttrib("PURPVIDX", SqlDbType.Int)]
			public int PurchasePriceVarianceIndex;
			[gpFieldAttrib("Remaining_AP_Amount", SqlDbType.Money)]
			public decimal RemainingAPAmount;
			[gpFieldAttrib("SHIPMTHD", SqlDbType.Char)]
			public string ShippingMethod;
			[gpFieldAttrib("Landed_Cost_Group_ID", SqlDbType.Char)]
			public string LandedCostGroupID;
			[gpFieldAttrib("Landed_Cost_Warnings", SqlDbType.SmallInt)]
			public int LandedCostWarnings;
			[gpFieldAttrib("BackoutTradeDiscTax", SqlDbType.Money)]
			public decimal BackoutTradeDiscountTaxAmount;
			[gpFieldAttrib("OrigBackoutTradeDiscTax", SqlDbType.Money)]
			public decimal OriginatingBackoutTradeDiscountTaxAmount;
			[gpFieldAttrib("Landed_Cost", SqlDbType.SmallInt)]
			public bool LandedCost;
			[gpFieldAttrib("Invoice_Match", SqlDbType.SmallInt)]
			public bool InvoiceMatch;
			
			// Document References
			[gpFieldAttrib("RCPTRETNUM", SqlDbType.Char)]
			public string ReceiptReturnNumber;
			[gpFieldAttrib("RCPTRETLNNUM", SqlDbType.Int)]
			public int ReceiptReturnLineNumber;
			[gpFieldAttrib("INVRETNUM", SqlDbType.Char)]
			public string InvoiceReturnNumber;
			[gpFieldAttrib("INVRETLNNUM", SqlDbType.Int)]
			public int InvoiceReturnLineNumber;
			
			// Other
			[gpFieldAttrib("ISLINEINTRA", SqlDbType.SmallInt)]
			public bool IsLineIntrastat;
			[gpFieldAttrib("ProjNum", SqlDbType.Char)]
			public string ProjectNumber;
			[gpFieldAttrib("CostCatID", SqlDbType.Char)]
			public string CostCategoryID;
			[gpFieldAttrib("TrackedDropShipped", SqlDbType.SmallInt)]
			public bool TrackedDropShipped;
			
			// Prepayment and Discount
			[gpFieldAttrib("OriginatingPrepaymentAmt", SqlDbType.Money)]
			public decimal OriginatingPrepaymentAmount;
			[gpFieldAttrib("ORDISTKN", SqlDbType.Money)]
			public decimal OriginatingDiscountTakenAmount;
			[gpFieldAttrib("ORTDISAM", SqlDbType.Money)]
			public decimal OriginatingTradeDiscountAmount;

			// Variables that are local to memory only
			public bool IsCreated { get; internal set; }			
			/// <summary>
			/// Its setter is public, unlike the internal setters on the properties around it, so
			/// code outside this assembly can assign it.
			/// </summary>
			public int Index { get; set; }
			/// <summary>
			/// Shares its name with POP_Receipt.POPType, but here it carries no gpFieldAttrib, so
			/// it is not among the column-mapped fields of this line class.
			/// </summary>
			public int POPType { get; internal set; }
			/// <summary>
			/// The internal setter limits writes to code in this assembly, while any caller can
			/// read it.
			/// </summary>
			public int POLineNumber { get; internal set; }
			/// <summary>
			/// These quantities are plain public fields with no attribute, so any caller can write
			/// them and none is tied to a column of POP10310.
			/// </summary>
			public decimal QTYShipped;
			public decimal QTYInvoiced;
			public decimal QTYRejected;
			public decimal QTYMatched;
			public decimal QTYReserved;
			public decimal QTYInvoiceReserve;
			/// <summary>
			/// Like the other internal-set properties, this is set only by code in this assembly
			/// and is not column-mapped here.
			/// </summary>
			public int UnrealizedPurchasePriceVarianceIndex { get; internal set; }
			public int AccruedPurchasesIndex { get; internal set; }
			public decimal OriginatingStandardCost { get; internal set; }
			public decimal OriginatingExtendedStandardCost { get; internal set; }				

			/// <summary>
			/// Builds an empty line record for the connection, with four key lists of which list 0
			/// is primary.
			/// </summary>
			public POP_ReceiptLine(gpConnection aGPConnection) : base(aGPConnection)
			{
				// Receipt number plus line number is the primary key, so each line is addressed
				// within its receipt.
				m_Keys.Add(new string[] { "POPReceiptNumber", "ReceiptLineNumber" });
				// Leads with ItemNumber so lines can be keyed by item first; the trailing two
				// fields keep each full list pointing at one line.
				m_Keys.Add(new string[] { "ItemNumber", "POPReceiptNumber", "ReceiptLineNumber" });
				// PONumber sits between the receipt and line numbers, so entries sort by receipt,
				// then purchase order, then line.
				m_Keys.Add(new string[] { "POPReceiptNumber", "PONumber", "ReceiptLineNumber" });
				// The longest key, five fields; its first three allow ordering by
				// ProductIndicator, JobNumber and CostCode before the line's own identity.
				m_Keys.Add(new string[] { "ProductIndicator", "JobNumber", "CostCode", "POPReceiptNumber", "ReceiptLineNumber" });
				// Selects the two-field list added first; it must remain a valid index into the
				// four lists.
				m_PrimaryKeyIndex = 0;
				// Runs after the keys are registered, as the last step of construction.
				ClearTable();
			}
						
		}

		// POP10390 POP_Distribution
		[gpTableAttrib(SQLName = "POP10390")]
		public class POP_Distribution : gpTableBase
		{
			
			// Record Header
			[gpFieldAttrib("POPRCTNM", SqlDbType.Char)]
			public string POPReceiptNumber;
			/// <summary>
			/// Paired with POPReceiptNumber in key 1, so sequence numbers need only be unique
			/// within one receipt.
			/// </summary>
			[gpFieldAttrib("SEQNUMBR", SqlDbType.Int)]
			public int SequenceNumber;
			[gpFieldAttrib("ACTINDX", SqlDbType.Int)]
			public int AccountIndex;
			/// <summary>
			/// Credit and debit are separate columns, each with an Originating twin; a row may
			/// carry a value in either, and nothing here enforces that one of them is zero.
			/// </summary>
			[gpFieldAttrib("CRDTAMNT", SqlDbType.Money)]
			public decimal CreditAmount;
			[gpFieldAttrib("ORCRDAMT", SqlDbType.Money)]
			public decimal OriginatingCreditAmount;
			[gpFieldAttrib("DEBITAMT", SqlDbType.Money)]
			public decimal DebitAmount;
			[gpFieldAttrib("ORDBTAMT", SqlDbType.Money)]
			public decimal OriginatingDebitAmount;
			[gpFieldAttrib("DistRef", SqlDbType.Char)]
			public string DistributionReference;
			/// <summary>
			/// Held as an int code; it appears inside key 0, so changing it on an existing record
			/// changes that record's primary key.
			/// </summary>
			[gpFieldAttrib("DISTTYPE", SqlDbType.Int)]
			public int DistributionType;
			[gpFieldAttrib("TRXSORCE", SqlDbType.Char)]
			public string TRXSource;
			
			// Currency
			[gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)]
			public int CurrencyIndex;
			[gpFieldAttrib("XCHGRATE", SqlDbType.Money)]
			public decimal ExchangeRate;
			/// <summary>
			/// VendorID repeats the header's vendor on each distribution row so that key 0 can
			/// include it.
			/// </summary>
			[gpFieldAttrib("VENDORID", SqlDbType.Char)]
			public string VendorID;
			[gpFieldAttrib("CURNCYID", SqlDbType.Char)]
			public string CurrencyID;
			[gpFieldAttrib("RATETPID", SqlDbType.Char)]
			public string RateTypeID;
			[gpFieldAttrib("EXGTBLID", SqlDbType.Char)]
			public string ExchangeTableID;
			[gpFieldAttrib("EXCHDATE", SqlDbType.DateTime)]
			public DateTime ExchangeDate;
			[gpFieldAttrib("TIME1", SqlDbType.DateTime)]
			public DateTime Time;
			[gpFieldAttrib("RATECALC", SqlDbType.SmallInt)]
			public int RateCalcMethod;
			[gpFieldAttrib("DENXRATE", SqlDbType.Money)]
			public decimal DenominationExchangeRate;
			[gpFieldAttrib("MCTRXSTT", SqlDbType.SmallInt)]
			public int MCTransactionState;

			/// <summary>
			/// Builds an empty distribution record with two key lists, taking the longer one as
			/// primary.
			/// </summary>
			public POP_Distribution(gpConnection aGPConnection) : base(aGPConnection)
			{
				// The primary key spans seven fields, including the decimal ExchangeRate, so two
				// rows that differ only in rate, e.g. 1.25 and 1.2500, compare by decimal value,
				// not by text.
				m_Keys.Add(new string[] { "POPReceiptNumber", "CurrencyID", "VendorID", "DistributionType", "AccountIndex", "ExchangeRate", "SequenceNumber" });
				// This shorter receipt-plus-sequence key is registered second and so is not the
				// primary one.
				m_Keys.Add(new string[] { "POPReceiptNumber", "SequenceNumber" });
				// Index 0 points at the seven-field list; swapping the two Add calls above would
				// make the short key primary.
				m_PrimaryKeyIndex = 0;
				ClearTable();
			}

		}
		
		// POP10360 POP_Tax
		[gpTableAttrib(SQLName = "POP10360")]
		public partial class POP_Tax : gpTableBase
		{
			// Record Header
			[gpFieldAttrib("POPRCTNM", SqlDbType.Char)]
			public string POPReceiptNumber;
			/// <summary>
			/// Uses the same RCPTLNNM column as POP_ReceiptLine, so a tax row can be matched to one
			/// receipt line by receipt number plus line number.
			/// </summary>
			[gpFieldAttrib("RCPTLNNM", SqlDbType.Int)]
			public int ReceiptLineNumber;
			[gpFieldAttrib("TAXDTLID", SqlDbType.Char)]
			public string TaxDetailID;
			[gpFieldAttrib("ACTINDX", SqlDbType.Int)]
			public int AccountIndex;
			/// <summary>
			/// A bool over a SmallInt column; it marks the row's TaxAmount as backed out of the
			/// cost, with no separate amount field for that purpose in this class.
			/// </summary>
			[gpFieldAttrib("BKOUTTAX", SqlDbType.SmallInt)]
			public bool BackoutTax;
			[gpFieldAttrib("TAXAMNT", SqlDbType.Money)]
			public decimal TaxAmount;
			[gpFieldAttrib("ORTAXAMT", SqlDbType.Money)]
			public decimal OriginatingTaxAmount;
			[gpFieldAttrib("TAXPURCH", SqlDbType.Money)]
			public decimal TaxablePurchases;
			[gpFieldAttrib("ORGTXPCH", SqlDbType.Money)]
			public decimal OriginatingTaxablePurchases;
			[gpFieldAttrib("TOTPURCH", SqlDbType.Money)]
			public decimal TotalPurchases;
			[gpFieldAttrib("ORTOTPUR", SqlDbType.Money)]
			public decimal OriginatingTotalPurchases;
			[gpFieldAttrib("FRTTXAMT", SqlDbType.Money)]
			public decimal FreightTaxAmount;
			[gpFieldAttrib("ORFRTTAX", SqlDbType.Money)]
			public decimal OriginatingFreightTaxAmount;
			[gpFieldAttrib("MSCTXAMT", SqlDbType.Money)]
			public decimal MiscTaxAmount;
			[gpFieldAttrib("ORMSCTAX", SqlDbType.Money)]
			public decimal OriginatingMiscTaxAmount;
			/// <summary>
			/// The potential total and its Originating twin below are stored values; nothing in
			/// this class sums them from the freight, misc and line tax amounts.
			/// </summary>
			[gpFieldAttrib("TXDTOTTX", SqlDbType.Money)]
			public decimal TaxDetailTotalTaxPotential;
			[gpFieldAttrib("OTTAXPON", SqlDbType.Money)]
			public decimal OriginatingTotalTaxPotential;
			[gpFieldAttrib("TRXSORCE", SqlDbType.Char)]
			public string TRXSource;

			// Notes
			[gpFieldAttrib("POP_Tax_Note_ID_Array_1", SqlDbType.Money)]
			public decimal POPTaxNoteIDArray_1;
			/// <summary>
			/// Only two note slots exist for tax rows, unlike the eight on the header and line
			/// classes; each is a separate Money column.
			/// </summary>
			[gpFieldAttrib("POP_Tax_Note_ID_Array_2", SqlDbType.Money)]
			public decimal POPTaxNoteIDArray_2;

			// Currrency
			[gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)]
			public int CurrencyIndex;

			// Other
			[gpFieldAttrib("DELETE1", SqlDbType.SmallInt)]
			public bool Delete;
		}
		
	}
	
}
