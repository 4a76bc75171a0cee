/*
 * Declares two record classes nested in gpTables, each deriving from gpTableBase and bound to one
 * table name string through gpTableAttrib. Every public field carries a gpFieldAttrib that pairs
 * an upper-case name string with a SqlDbType, and the C# field type does not always match that
 * SqlDbType, for example Boolean fields marked SmallInt. Each constructor first passes its
 * gpConnection to the base constructor. It then appends string arrays to the inherited m_Keys,
 * each naming this class's own C# fields, sets m_PrimaryKeyIndex, and calls ClearTable last. The
 * two classes share no fields or state with each other.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace QUAVOVEX.ALDETIX
{
    /// <summary>Summary description for gpTables.</summary>
    public partial class gpTables
    {
        /// <summary>
        /// Binds TX_Detail_MSTR to the SQLName string. The gpFieldAttrib strings below use
        /// upper-case names such as TAXDTLID, while the constructor's key arrays use C# field names
        /// such as TaxDetailID, so one class holds both naming schemes side by side.
        /// </summary>
        [gpTableAttrib(SQLName="TX00201")]
        public class TX_Detail_MSTR : gpTableBase
        {
            /// <summary>
            /// All three key arrays built in the constructor end with this field's C# name, so it
            /// is the one member common to every key this class declares.
            /// </summary>
            [gpFieldAttrib("TAXDTLID", System.Data.SqlDbType.Char)] 			public String TaxDetailID;
            [gpFieldAttrib("TXDTLDSC", System.Data.SqlDbType.Char)] 			public String TaxDetailDescription;
            /// <summary>
            /// Second member-in-front of a key: the third array added in the constructor starts
            /// with "TaxDetailType" and then adds "TaxDetailID".
            /// </summary>
            [gpFieldAttrib("TXDTLTYP", System.Data.SqlDbType.Int)] 			public int TaxDetailType;
            [gpFieldAttrib("ACTINDX", System.Data.SqlDbType.Int)] 			public int AccountIndex;
            [gpFieldAttrib("TXIDNMBR", System.Data.SqlDbType.Char)] 			public String TaxIDNumber;
            [gpFieldAttrib("TXDTLBSE", System.Data.SqlDbType.Int)] 			public int TaxDetailBase;
            /// <summary>
            /// SQL Server money stores four decimal places, while a C# decimal can hold more. A
            /// value such as 7.12345 assigned here can come back as 7.1235 after a trip through a
            /// money column.
            /// </summary>
            [gpFieldAttrib("TXDTLPCT", System.Data.SqlDbType.Money)] 			public decimal TaxDetailPercent;
            [gpFieldAttrib("TXDTLAMT", System.Data.SqlDbType.Money)] 			public decimal TaxDetailAmount;
            [gpFieldAttrib("TDTLRNDG", System.Data.SqlDbType.Int)] 			public int TaxDetailRounding;
            [gpFieldAttrib("TXDBODTL", System.Data.SqlDbType.Char)] 			public String TaxDetailBasedOnDetailID;
            [gpFieldAttrib("TDTABMIN", System.Data.SqlDbType.Money)] 			public decimal TaxDetailTaxableMinimum;
            [gpFieldAttrib("TDTABMAX", System.Data.SqlDbType.Money)] 			public decimal TaxDetailTaxableMaximum;
            [gpFieldAttrib("TDTAXMIN", System.Data.SqlDbType.Money)] 			public decimal TaxDetailTaxMinimum;
            [gpFieldAttrib("TDTAXMAX", System.Data.SqlDbType.Money)] 			public decimal TaxDetailTaxMaximum;
            [gpFieldAttrib("TDRNGTYP", System.Data.SqlDbType.Int)] 			public int TaxDetailRangeType;
            [gpFieldAttrib("TXDTQUAL", System.Data.SqlDbType.Int)] 			public int TaxDetailBaseQualifiers;
            /// <summary>
            /// The C# type is Boolean but the attribute declares SmallInt, a 16-bit integer, so the
            /// attribute alone does not say how true and false map to numbers. The same pairing
            /// recurs on every Boolean field in both classes.
            /// </summary>
            [gpFieldAttrib("TDTAXTAX", System.Data.SqlDbType.SmallInt)] 			public Boolean TaxDetailTaxableTax;
            [gpFieldAttrib("TXDTLPDC", System.Data.SqlDbType.SmallInt)] 			public Boolean TaxDetailPrintonDocuments;
            [gpFieldAttrib("TXDTLPCH", System.Data.SqlDbType.Char)] 			public String TaxDetailPrintCharacter;
            [gpFieldAttrib("TXDXDISC", System.Data.SqlDbType.SmallInt)] 			public Boolean TaxDetailExcludeDiscounts;
            [gpFieldAttrib("CMNYTXID", System.Data.SqlDbType.Char)] 			public String CompanyTaxID;
            /// <summary>
            /// Declared as decimal with SqlDbType.Money, like the amount fields, even though the C#
            /// name reads as an index.
            /// </summary>
            [gpFieldAttrib("NOTEINDX", System.Data.SqlDbType.Money)] 			public decimal NoteIndex;
            [gpFieldAttrib("NAME", System.Data.SqlDbType.Char)] 			public String Name;
            [gpFieldAttrib("CNTCPRSN", System.Data.SqlDbType.Char)] 			public String ContactPerson;
            [gpFieldAttrib("ADDRESS1", System.Data.SqlDbType.Char)] 			public String Address1;
            [gpFieldAttrib("ADDRESS2", System.Data.SqlDbType.Char)] 			public String Address2;
            [gpFieldAttrib("ADDRESS3", System.Data.SqlDbType.Char)] 			public String Address3;
            [gpFieldAttrib("CITY", System.Data.SqlDbType.Char)] 			public String City;
            [gpFieldAttrib("STATE", System.Data.SqlDbType.Char)] 			public String State;
            [gpFieldAttrib("ZIPCODE", System.Data.SqlDbType.Char)] 			public String ZipCode;
            [gpFieldAttrib("COUNTRY", System.Data.SqlDbType.Char)] 			public String Country;
            [gpFieldAttrib("PHONE1", System.Data.SqlDbType.Char)] 			public String Phone1;
            [gpFieldAttrib("PHONE2", System.Data.SqlDbType.Char)] 			public String Phone2;
            [gpFieldAttrib("PHONE3", System.Data.SqlDbType.Char)] 			public String Phone3;
            [gpFieldAttrib("FAX", System.Data.SqlDbType.Char)] 			public String Fax;
            [gpFieldAttrib("TXUSRDF1", System.Data.SqlDbType.Char)] 			public String TaxUserDefined1;
            [gpFieldAttrib("TXUSRDF2", System.Data.SqlDbType.Char)] 			public String TaxUserDefined2;
            [gpFieldAttrib("VATREGTX", System.Data.SqlDbType.SmallInt)] 			public Boolean VATRegisterTax;
            [gpFieldAttrib("TaxInvReqd", System.Data.SqlDbType.SmallInt)] 			public Boolean TaxInvoiceRequired;
            [gpFieldAttrib("TaxPostToAcct", System.Data.SqlDbType.Int)] 			public int TaxPostToAccount;
            /// <summary>
            /// SqlDbType.Int is a signed 32-bit type, so only UInt32 values up to 2,147,483,647
            /// fall within its range. Larger values, such as 3,000,000,000, lie outside it, and any
            /// conversion between the two is left to whatever code reads this attribute.
            /// </summary>
            [gpFieldAttrib("TaxBoxes", System.Data.SqlDbType.Int)] 			public UInt32 TaxBoxes;
            [gpFieldAttrib("IGNRGRSSAMNT", System.Data.SqlDbType.SmallInt)] 			public Boolean IgnoreGrossAmount;
            [gpFieldAttrib("TDTABPCT", System.Data.SqlDbType.Money)] 			public decimal TaxDetailTaxablePercent;
            /// <summary>
            /// gpTableBase's constructor runs with the connection before this body. The body then
            /// fills the key list and primary-key index and calls ClearTable last, so at that call
            /// both already hold their final values.
            /// </summary>
            public TX_Detail_MSTR(gpConnection aGPConnection)
                    :
                base(aGPConnection)
            {
                // Each array lists C# field names, not the gpFieldAttrib strings. The compiler
                // does not check these strings against the fields, so renaming TaxDetailID (whose
                // attribute string is TAXDTLID) means editing this array and the two below that
                // also spell it.
                m_Keys.Add(new String[] {"TaxDetailID"});
                // Arrays are appended in order, so this one follows the single-field array added
                // just above. If m_Keys is read by position, that puts this array at 1 and the
                // type-based one at 2.
                m_Keys.Add(new String[] {"TaxDetailDescription","TaxDetailID"});
                m_Keys.Add(new String[] {"TaxDetailType","TaxDetailID"});
                // POP_PO sets this to 0 instead. Read as a position in m_Keys, -1 matches none of
                // the three arrays added above, whereas 0 would match the TaxDetailID-only array.
                m_PrimaryKeyIndex = -1;
                // Called after every key array and m_PrimaryKeyIndex have been set, so nothing it
                // reads from them is still at its default.
                ClearTable();
            }
        }

        /// <summary>
        /// Binds POP_PO to its SQLName string. Several gpFieldAttrib strings here (ADDRESS1, CITY,
        /// PHONE1 and others) are also used in TX_Detail_MSTR, each declared on its own class.
        /// </summary>
        [gpTableAttrib(SQLName="POP10100")]
        public class POP_PO : gpTableBase
        {
            /// <summary>
            /// Every one of the six key arrays in the constructor ends with "PONumber", and the
            /// first array holds it alone.
            /// </summary>
            [gpFieldAttrib("PONUMBER", System.Data.SqlDbType.Char)] 			public String PONumber;
            [gpFieldAttrib("POSTATUS", System.Data.SqlDbType.Int)] 			public int POStatus;
            /// <summary>
            /// The attribute declares SmallInt (16-bit) while the field is a 32-bit int. Any
            /// SmallInt value, from -32768 to 32767, fits in int, but an int above 32767 such as
            /// 40000 does not fit back into SmallInt. This field also leads three of the six key
            /// arrays.
            /// </summary>
            [gpFieldAttrib("STATGRP", System.Data.SqlDbType.SmallInt)] 			public int StatusGroup;
            [gpFieldAttrib("POTYPE", System.Data.SqlDbType.Int)] 			public int POType;
            [gpFieldAttrib("USER2ENT", System.Data.SqlDbType.Char)] 			public String UserToEnter;
            [gpFieldAttrib("CONFIRM1", System.Data.SqlDbType.Char)] 			public String ConfirmWith;
            /// <summary>
            /// DateTime is a non-nullable struct, so this and every other DateTime field holds
            /// DateTime.MinValue until something assigns it. That value lies earlier than SQL
            /// Server's datetime type can store.
            /// </summary>
            [gpFieldAttrib("DOCDATE", System.Data.SqlDbType.DateTime)] 			public DateTime DocumentDate;
            [gpFieldAttrib("LSTEDTDT", System.Data.SqlDbType.DateTime)] 			public DateTime LastEditDate;
            [gpFieldAttrib("LSTPRTDT", System.Data.SqlDbType.DateTime)] 			public DateTime LastPrintedDate;
            [gpFieldAttrib("PRMDATE", System.Data.SqlDbType.DateTime)] 			public DateTime PromisedDate;
            [gpFieldAttrib("PRMSHPDTE", System.Data.SqlDbType.DateTime)] 			public DateTime PromisedShipDate;
            [gpFieldAttrib("REQDATE", System.Data.SqlDbType.DateTime)] 			public DateTime RequiredDate;
            [gpFieldAttrib("REQTNDT", System.Data.SqlDbType.DateTime)] 			public DateTime RequisitionDate;
            [gpFieldAttrib("SHIPMTHD", System.Data.SqlDbType.Char)] 			public String ShippingMethod;
            [gpFieldAttrib("TXRGNNUM", System.Data.SqlDbType.Char)] 			public String TaxRegistrationNumber;
            [gpFieldAttrib("REMSUBTO", System.Data.SqlDbType.Money)] 			public decimal RemainingSubtotal;
            [gpFieldAttrib("SUBTOTAL", System.Data.SqlDbType.Money)] 			public decimal Subtotal;
            [gpFieldAttrib("TRDISAMT", System.Data.SqlDbType.Money)] 			public decimal TradeDiscountAmount;
            [gpFieldAttrib("FRTAMNT", System.Data.SqlDbType.Money)] 			public decimal FreightAmount;
            [gpFieldAttrib("MSCCHAMT", System.Data.SqlDbType.Money)] 			public decimal MiscChargesAmount;
            [gpFieldAttrib("TAXAMNT", System.Data.SqlDbType.Money)] 			public decimal TaxAmount;
            [gpFieldAttrib("VENDORID", System.Data.SqlDbType.Char)] 			public String VendorID;
            [gpFieldAttrib("VENDNAME", System.Data.SqlDbType.Char)] 			public String VendorName;
            [gpFieldAttrib("MINORDER", System.Data.SqlDbType.Money)] 			public decimal MinimumOrder;
            [gpFieldAttrib("VADCDPAD", System.Data.SqlDbType.Char)] 			public String VendorAddressCode_PurchaseAddress;
            [gpFieldAttrib("CMPANYID", System.Data.SqlDbType.SmallInt)] 			public int CompanyID;
            [gpFieldAttrib("PRBTADCD", System.Data.SqlDbType.Char)] 			public String PrimaryBilltoAddressCode;
            [gpFieldAttrib("PRSTADCD", System.Data.SqlDbType.Char)] 			public String PrimaryShiptoAddressCode;
            [gpFieldAttrib("CMPNYNAM", System.Data.SqlDbType.Char)] 			public String CompanyName;
            [gpFieldAttrib("CONTACT", System.Data.SqlDbType.Char)] 			public String Contact;
            [gpFieldAttrib("ADDRESS1", System.Data.SqlDbType.Char)] 			public String Address1;
            [gpFieldAttrib("ADDRESS2", System.Data.SqlDbType.Char)] 			public String Address2;
            [gpFieldAttrib("ADDRESS3", System.Data.SqlDbType.Char)] 			public String Address3;
            [gpFieldAttrib("CITY", System.Data.SqlDbType.Char)] 			public String City;
            [gpFieldAttrib("STATE", System.Data.SqlDbType.Char)] 			public String State;
            [gpFieldAttrib("ZIPCODE", System.Data.SqlDbType.Char)] 			public String ZipCode;
            [gpFieldAttrib("CCode", System.Data.SqlDbType.Char)] 			public String CountryCode;
            [gpFieldAttrib("COUNTRY", System.Data.SqlDbType.Char)] 			public String Country;
            [gpFieldAttrib("PHONE1", System.Data.SqlDbType.Char)] 			public String Phone1;
            [gpFieldAttrib("PHONE2", System.Data.SqlDbType.Char)] 			public String Phone2;
            [gpFieldAttrib("PHONE3", System.Data.SqlDbType.Char)] 			public String Phone3;
            [gpFieldAttrib("FAX", System.Data.SqlDbType.Char)] 			public String Fax;
            [gpFieldAttrib("PYMTRMID", System.Data.SqlDbType.Char)] 			public String PaymentTermsID;
            [gpFieldAttrib("DSCDLRAM", System.Data.SqlDbType.Money)] 			public decimal DiscountDollarAmount;
            /// <summary>
            /// Another int paired with SmallInt, so the same 16-bit range limit applies when values
            /// move between the field and a SmallInt column.
            /// </summary>
            [gpFieldAttrib("DSCPCTAM", System.Data.SqlDbType.SmallInt)] 			public int DiscountPercentAmount;
            [gpFieldAttrib("DISAMTAV", System.Data.SqlDbType.Money)] 			public decimal DiscountAmountAvailable;
            [gpFieldAttrib("DISCDATE", System.Data.SqlDbType.DateTime)] 			public DateTime DiscountDate;
            [gpFieldAttrib("DUEDATE", System.Data.SqlDbType.DateTime)] 			public DateTime DueDate;
            [gpFieldAttrib("TRDPCTPR", System.Data.SqlDbType.Money)] 			public decimal TradeDiscountPercentPrecise;
            [gpFieldAttrib("CUSTNMBR", System.Data.SqlDbType.Char)] 			public String CustomerNumber;
            [gpFieldAttrib("TIMESPRT", System.Data.SqlDbType.SmallInt)] 			public int TimesPrinted;
            [gpFieldAttrib("CREATDDT", System.Data.SqlDbType.DateTime)] 			public DateTime CreatedDate;
            [gpFieldAttrib("MODIFDT", System.Data.SqlDbType.DateTime)] 			public DateTime ModifiedDate;
            /// <summary>
            /// Fifteen separate fields, suffixed 1 through 15, each with its own attribute string,
            /// rather than one C# array. Code cannot index them in a loop, and an extra slot would
            /// need its own field and attribute.
            /// </summary>
            [gpFieldAttrib("PONOTIDS_1", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_1;
            [gpFieldAttrib("PONOTIDS_2", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_2;
            [gpFieldAttrib("PONOTIDS_3", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_3;
            [gpFieldAttrib("PONOTIDS_4", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_4;
            [gpFieldAttrib("PONOTIDS_5", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_5;
            [gpFieldAttrib("PONOTIDS_6", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_6;
            [gpFieldAttrib("PONOTIDS_7", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_7;
            [gpFieldAttrib("PONOTIDS_8", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_8;
            [gpFieldAttrib("PONOTIDS_9", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_9;
            [gpFieldAttrib("PONOTIDS_10", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_10;
            [gpFieldAttrib("PONOTIDS_11", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_11;
            [gpFieldAttrib("PONOTIDS_12", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_12;
            [gpFieldAttrib("PONOTIDS_13", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_13;
            [gpFieldAttrib("PONOTIDS_14", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_14;
            [gpFieldAttrib("PONOTIDS_15", System.Data.SqlDbType.Money)] 			public decimal PONoteIDArray_15;
            [gpFieldAttrib("COMMNTID", System.Data.SqlDbType.Char)] 			public String CommentID;
            [gpFieldAttrib("CANCSUB", System.Data.SqlDbType.Money)] 			public decimal CanceledSubtotal;
            [gpFieldAttrib("CURNCYID", System.Data.SqlDbType.Char)] 			public String CurrencyID;
            [gpFieldAttrib("CURRNIDX", System.Data.SqlDbType.SmallInt)] 			public int CurrencyIndex;
            [gpFieldAttrib("RATETPID", System.Data.SqlDbType.Char)] 			public String RateTypeID;
            [gpFieldAttrib("EXGTBLID", System.Data.SqlDbType.Char)] 			public String ExchangeTableID;
            [gpFieldAttrib("XCHGRATE", System.Data.SqlDbType.Money)] 			public decimal ExchangeRate;
            [gpFieldAttrib("EXCHDATE", System.Data.SqlDbType.DateTime)] 			public DateTime ExchangeDate;
            /// <summary>
            /// The field is named Time and its attribute string is TIME1; key arrays would have to
            /// spell "Time", the C# name.
            /// </summary>
            [gpFieldAttrib("TIME1", System.Data.SqlDbType.DateTime)] 			public DateTime Time;
            [gpFieldAttrib("RATECALC", System.Data.SqlDbType.SmallInt)] 			public int RateCalcMethod;
            [gpFieldAttrib("DENXRATE", System.Data.SqlDbType.Money)] 			public decimal DenominationExchangeRate;
            [gpFieldAttrib("MCTRXSTT", System.Data.SqlDbType.SmallInt)] 			public int MCTransactionState;
            /// <summary>
            /// Many amounts declared above have an Originating counterpart of the same money type
            /// here, for example Subtotal and OriginatingSubtotal. Nothing in this class ties a
            /// pair together; each is an independent field.
            /// </summary>
            [gpFieldAttrib("OREMSUBT", System.Data.SqlDbType.Money)] 			public decimal OriginatingRemainingSubtotal;
            [gpFieldAttrib("ORSUBTOT", System.Data.SqlDbType.Money)] 			public decimal OriginatingSubtotal;
            [gpFieldAttrib("Originating_Canceled_Sub", System.Data.SqlDbType.Money)] 			public decimal OriginatingCanceledSubtotal;
            [gpFieldAttrib("ORTDISAM", System.Data.SqlDbType.Money)] 			public decimal OriginatingTradeDiscountAmount;
            [gpFieldAttrib("ORFRTAMT", System.Data.SqlDbType.Money)] 			public decimal OriginatingFreightAmount;
            [gpFieldAttrib("OMISCAMT", System.Data.SqlDbType.Money)] 			public decimal OriginatingMiscChargesAmount;
            [gpFieldAttrib("ORTAXAMT", System.Data.SqlDbType.Money)] 			public decimal OriginatingTaxAmount;
            [gpFieldAttrib("ORDDLRAT", System.Data.SqlDbType.Money)] 			public decimal OriginatingDiscountDollarAmount;
            [gpFieldAttrib("ODISAMTAV", System.Data.SqlDbType.Money)] 			public decimal OriginatingDiscountAmountAvailable;
            [gpFieldAttrib("BUYERID", System.Data.SqlDbType.Char)] 			public String BuyerID;
            [gpFieldAttrib("ONORDAMT", System.Data.SqlDbType.Money)] 			public decimal OnOrderAmount;
            [gpFieldAttrib("ORORDAMT", System.Data.SqlDbType.Money)] 			public decimal OriginatingOnOrderAmount;
            [gpFieldAttrib("HOLD", System.Data.SqlDbType.SmallInt)] 			public Boolean Hold;
            [gpFieldAttrib("ONHOLDDATE", System.Data.SqlDbType.DateTime)] 			public DateTime OnHoldDate;
            [gpFieldAttrib("ONHOLDBY", System.Data.SqlDbType.Char)] 			public String OnHoldBy;
            [gpFieldAttrib("HOLDREMOVEDATE", System.Data.SqlDbType.DateTime)] 			public DateTime HoldRemoveDate;
            [gpFieldAttrib("HOLDREMOVEBY", System.Data.SqlDbType.Char)] 			public String HoldRemoveBy;
            [gpFieldAttrib("ALLOWSOCMTS", System.Data.SqlDbType.SmallInt)] 			public Boolean AllowSOCommitments;
            [gpFieldAttrib("DISGRPER", System.Data.SqlDbType.SmallInt)] 			public int DiscountGracePeriod;
            [gpFieldAttrib("DUEGRPER", System.Data.SqlDbType.SmallInt)] 			public int DueDateGracePeriod;
            [gpFieldAttrib("Revision_Number", System.Data.SqlDbType.SmallInt)] 			public int RevisionNumber;
            [gpFieldAttrib("Change_Order_Flag", System.Data.SqlDbType.SmallInt)] 			public int ChangeOrderFlag;
            /// <summary>
            /// Same UInt32 and signed Int pairing as TaxBoxes in TX_Detail_MSTR. Values above
            /// 2,147,483,647 lie outside the declared type's range.
            /// </summary>
            [gpFieldAttrib("PO_Field_Changes", System.Data.SqlDbType.Int)] 			public UInt32 POFieldChanges;
            [gpFieldAttrib("PO_Status_Orig", System.Data.SqlDbType.Int)] 			public int POStatusOrig;
            [gpFieldAttrib("TAXSCHID", System.Data.SqlDbType.Char)] 			public String TaxScheduleID;
            [gpFieldAttrib("TXSCHSRC", System.Data.SqlDbType.SmallInt)] 			public int TaxScheduleSource;
            [gpFieldAttrib("TXENGCLD", System.Data.SqlDbType.SmallInt)] 			public Boolean TaxEngineCalled;
            [gpFieldAttrib("BSIVCTTL", System.Data.SqlDbType.SmallInt)] 			public Boolean BasedOnInvoiceTotal;
            [gpFieldAttrib("Purchase_Freight_Taxable", System.Data.SqlDbType.Int)] 			public int PurchaseFreightTaxable;
            [gpFieldAttrib("Purchase_Misc_Taxable", System.Data.SqlDbType.Int)] 			public int PurchaseMiscTaxable;
            [gpFieldAttrib("FRTSCHID", System.Data.SqlDbType.Char)] 			public String FreightScheduleID;
            [gpFieldAttrib("MSCSCHID", System.Data.SqlDbType.Char)] 			public String MiscScheduleID;
            [gpFieldAttrib("FRTTXAMT", System.Data.SqlDbType.Money)] 			public decimal FreightTaxAmount;
            [gpFieldAttrib("ORFRTTAX", System.Data.SqlDbType.Money)] 			public decimal OriginatingFreightTaxAmount;
            [gpFieldAttrib("MSCTXAMT", System.Data.SqlDbType.Money)] 			public decimal MiscTaxAmount;
            [gpFieldAttrib("ORMSCTAX", System.Data.SqlDbType.Money)] 			public decimal OriginatingMiscTaxAmount;
            [gpFieldAttrib("BCKTXAMT", System.Data.SqlDbType.Money)] 			public decimal BackoutTaxAmount;
            [gpFieldAttrib("OBTAXAMT", System.Data.SqlDbType.Money)] 			public decimal OriginatingBackoutTaxAmount;
            [gpFieldAttrib("BackoutFreightTaxAmt", System.Data.SqlDbType.Money)] 			public decimal BackoutFreightTaxAmount;
            [gpFieldAttrib("OrigBackoutFreightTaxAmt", System.Data.SqlDbType.Money)] 			public decimal OriginatingBackoutFreightTaxAmount;
            [gpFieldAttrib("BackoutMiscTaxAmt", System.Data.SqlDbType.Money)] 			public decimal BackoutMiscTaxAmount;
            [gpFieldAttrib("OrigBackoutMiscTaxAmt", System.Data.SqlDbType.Money)] 			public decimal OriginatingBackoutMiscTaxAmount;
            /// <summary>
            /// Flags is a plain int declared as SmallInt, so only values from -32768 to 32767 fit
            /// the declared type.
            /// </summary>
            [gpFieldAttrib("Flags", System.Data.SqlDbType.SmallInt)] 			public int Flags;
            [gpFieldAttrib("BackoutTradeDiscTax", System.Data.SqlDbType.Money)] 			public decimal BackoutTradeDiscountTaxAmount;
            [gpFieldAttrib("OrigBackoutTradeDiscTax", System.Data.SqlDbType.Money)] 			public decimal OriginatingBackoutTradeDiscountTaxAmount;
            [gpFieldAttrib("POPCONTNUM", System.Data.SqlDbType.Char)] 			public String POPContractNumber;
            [gpFieldAttrib("CONTENDDTE", System.Data.SqlDbType.DateTime)] 			public DateTime ContractEndDate;
            [gpFieldAttrib("CNTRLBLKTBY", System.Data.SqlDbType.SmallInt)] 			public int ControlBlanketBy;
            /// <summary>
            /// These Purchase fields repeat the earlier company, contact, address, country and
            /// phone fields under PURCH-prefixed strings. The two groups are separate fields and
            /// are not copied between each other by this class.
            /// </summary>
            [gpFieldAttrib("PURCHCMPNYNAM", System.Data.SqlDbType.Char)] 			public String PurchaseCompanyName;
            [gpFieldAttrib("PURCHCONTACT", System.Data.SqlDbType.Char)] 			public String PurchaseContact;
            [gpFieldAttrib("PURCHADDRESS1", System.Data.SqlDbType.Char)] 			public String PurchaseAddress1;
            [gpFieldAttrib("PURCHADDRESS2", System.Data.SqlDbType.Char)] 			public String PurchaseAddress2;
            [gpFieldAttrib("PURCHADDRESS3", System.Data.SqlDbType.Char)] 			public String PurchaseAddress3;
            [gpFieldAttrib("PURCHCITY", System.Data.SqlDbType.Char)] 			public String PurchaseCity;
            [gpFieldAttrib("PURCHSTATE", System.Data.SqlDbType.Char)] 			public String PurchaseState;
            [gpFieldAttrib("PURCHZIPCODE", System.Data.SqlDbType.Char)] 			public String PurchaseZipCode;
            [gpFieldAttrib("PURCHCCode", System.Data.SqlDbType.Char)] 			public String PurchaseCountryCode;
            [gpFieldAttrib("PURCHCOUNTRY", System.Data.SqlDbType.Char)] 			public String PurchaseCountry;
            [gpFieldAttrib("PURCHPHONE1", System.Data.SqlDbType.Char)] 			public String PurchasePhone1;
            [gpFieldAttrib("PURCHPHONE2", System.Data.SqlDbType.Char)] 			public String PurchasePhone2;
            [gpFieldAttrib("PURCHPHONE3", System.Data.SqlDbType.Char)] 			public String PurchasePhone3;
            [gpFieldAttrib("PURCHFAX", System.Data.SqlDbType.Char)] 			public String PurchaseFax;
            [gpFieldAttrib("BLNKTLINEEXTQTYSUM", System.Data.SqlDbType.Money)] 			public decimal TotalBlanketLineExtQty;
            [gpFieldAttrib("CBVAT", System.Data.SqlDbType.SmallInt)] 			public Boolean CashBasedVAT;
            [gpFieldAttrib("Workflow_Approval_Status", System.Data.SqlDbType.Int)] 			public int WorkflowApprovalStatus;
            [gpFieldAttrib("Workflow_Priority", System.Data.SqlDbType.Int)] 			public int WorkflowPriority;
            [gpFieldAttrib("Workflow_Status", System.Data.SqlDbType.Int)] 			public int WorkflowStatus;
            [gpFieldAttrib("Print_Phone_NumberGB", System.Data.SqlDbType.Int)] 			public int PrintPhoneNumberGB;
            [gpFieldAttrib("PrepaymentAmount", System.Data.SqlDbType.Money)] 			public decimal PrepaymentAmount;
            [gpFieldAttrib("OriginatingPrepaymentAmt", System.Data.SqlDbType.Money)] 			public decimal OriginatingPrepaymentAmount;
            /// <summary>
            /// Follows the same order as TX_Detail_MSTR's constructor: base constructor with the
            /// connection, then key arrays, primary-key index and ClearTable.
            /// </summary>
            public POP_PO(gpConnection aGPConnection)
                    :
                base(aGPConnection)
            {
                // Six arrays are appended in this order, every one ending with "PONumber". The
                // later ones prefix it with VendorID, DocumentDate or StatusGroup, or with
                // StatusGroup plus VendorID or DocumentDate.
                m_Keys.Add(new String[] {"PONumber"});
                m_Keys.Add(new String[] {"VendorID","PONumber"});
                // DocumentDate is a DateTime, so this key mixes a DateTime field with the PONumber
                // string. Two orders sharing one date are distinguished only by the trailing
                // PONumber.
                m_Keys.Add(new String[] {"DocumentDate","PONumber"});
                m_Keys.Add(new String[] {"StatusGroup","PONumber"});
                // The last three arrays begin with StatusGroup. They extend the
                // StatusGroup-plus-PONumber array above by inserting VendorID or DocumentDate
                // before PONumber.
                m_Keys.Add(new String[] {"StatusGroup","VendorID","PONumber"});
                m_Keys.Add(new String[] {"StatusGroup","DocumentDate","PONumber"});
                // Read as a position in m_Keys, 0 selects the first array appended above, the one
                // holding only "PONumber". Reordering the m_Keys.Add calls would change which
                // array that is.
                m_PrimaryKeyIndex = 0;
                // Runs after all six key arrays and the primary-key index are in place, matching
                // the order used in TX_Detail_MSTR.
                ClearTable();
            }
        }
    }
}
