/*
 * Maps one table's rows onto a nested class with one public field per column, holding a voucher's
 * batch, vendor, document, dates, amounts, payment details and posting flags. Reading and writing
 * come from gpTableBase. Each gpFieldAttrib pairs a field with its SQL column and SqlDbType, and
 * that pairing is what ties a field to stored data. The constructor registers five key lists, made
 * of field-name strings, selects position 0 as primary and ends with ClearTable.
 */
using System;
using System.Data;

namespace QUAVOVEX.ALDETIX
{
    public partial class gpTables
    {
        /// <summary>
        /// gpTableAttrib names the SQL table for this class; the key strings in the constructor use
        /// the C# field names, so VCHNUMWK is referred to as "VoucherNumber_WORK".
        /// </summary>
        [gpTableAttrib(SQLName = "PM10000")]
        public class PM_Transaction_WORK : gpTableBase
        {
            /// <summary>
            /// BatchNumber, BatchSource and VoucherNumber_WORK together make up the primary key, so
            /// the same voucher number can repeat under a different batch or source.
            /// </summary>
            [gpFieldAttrib("BACHNUMB", SqlDbType.Char)] public string BatchNumber;
            [gpFieldAttrib("BCHSOURC", SqlDbType.Char)] public string BatchSource;
            /// <summary>
            /// VoucherNumber_WORK maps VCHNUMWK and is a different field from VoucherNumber further
            /// down, which maps VCHRNMBR; the keys use one or the other, not both together.
            /// </summary>
            [gpFieldAttrib("VCHNUMWK", SqlDbType.Char)] public string VoucherNumber_WORK;
            [gpFieldAttrib("VENDORID", SqlDbType.Char)] public string VendorID;
            [gpFieldAttrib("DOCNUMBR", SqlDbType.Char)] public string DocumentNumber;
            [gpFieldAttrib("DOCTYPE", SqlDbType.Int)] public int DocumentType;
            [gpFieldAttrib("SOURCDOC", SqlDbType.Char)] public string SourceDocument;
            /// <summary>
            /// Money columns are held as decimal so their four decimal places survive without
            /// binary rounding.
            /// </summary>
            [gpFieldAttrib("DOCAMNT", SqlDbType.Money)] public decimal DocumentAmount;
            /// <summary>
            /// Char columns such as the ones above are fixed-width in SQL, so values read from them
            /// can carry trailing spaces when compared with these strings.
            /// </summary>
            [gpFieldAttrib("DOCDATE", SqlDbType.DateTime)] public DateTime DocumentDate;
            [gpFieldAttrib("PSTGDATE", SqlDbType.DateTime)] public DateTime PostingDate;
            [gpFieldAttrib("VADDCDPR", SqlDbType.Char)] public string VendorAddressCode_Primary;
            [gpFieldAttrib("VADCDTRO", SqlDbType.Char)] public string VendorAddressCode_RemitTo;
            [gpFieldAttrib("PYMTRMID", SqlDbType.Char)] public string PaymentTermsID;
            [gpFieldAttrib("TAXSCHID", SqlDbType.Char)] public string TaxScheduleID;
            [gpFieldAttrib("DUEDATE", SqlDbType.DateTime)] public DateTime DueDate;
            [gpFieldAttrib("DSCDLRAM", SqlDbType.Money)] public decimal DiscountDollarAmount;
            [gpFieldAttrib("DISCDATE", SqlDbType.DateTime)] public DateTime DiscountDate;
            [gpFieldAttrib("PRCHAMNT", SqlDbType.Money)] public decimal PurchasesAmount;
            [gpFieldAttrib("CHRGAMNT", SqlDbType.Money)] public decimal ChargeAmount;
            /// <summary>
            /// Cash, check and credit card payments each get their own amount, checkbook ID, date
            /// and payment number fields; the three groups are separate columns, not one shared
            /// set.
            /// </summary>
            [gpFieldAttrib("CASHAMNT", SqlDbType.Money)] public decimal CashAmount;
            [gpFieldAttrib("CAMCBKID", SqlDbType.Char)] public string CashAmountCheckbookID;
            [gpFieldAttrib("CDOCNMBR", SqlDbType.Char)] public string CashDocumentNumber;
            [gpFieldAttrib("CAMTDATE", SqlDbType.DateTime)] public DateTime CashAmountDate;
            [gpFieldAttrib("CAMPMTNM", SqlDbType.Char)] public string CashAmountPaymentNumber;
            [gpFieldAttrib("CHEKAMNT", SqlDbType.Money)] public decimal CheckAmount;
            [gpFieldAttrib("CHAMCBID", SqlDbType.Char)] public string CheckAmountCheckbookID;
            [gpFieldAttrib("CHEKDATE", SqlDbType.DateTime)] public DateTime CheckDate;
            [gpFieldAttrib("CAMPYNBR", SqlDbType.Char)] public string CheckAmountPaymentNumber;
            [gpFieldAttrib("CRCRDAMT", SqlDbType.Money)] public decimal CreditCardAmount;
            [gpFieldAttrib("CCAMPYNM", SqlDbType.Char)] public string CreditCardAmountPaymentNumber;
            [gpFieldAttrib("CHEKNMBR", SqlDbType.Char)] public string CheckNumber;
            [gpFieldAttrib("CARDNAME", SqlDbType.Char)] public string CardName;
            [gpFieldAttrib("CCRCTNUM", SqlDbType.Char)] public string CreditCardReceiptNumber;
            [gpFieldAttrib("CRCARDDT", SqlDbType.DateTime)] public DateTime CreditCardDate;
            [gpFieldAttrib("CURNCYID", SqlDbType.Char)] public string CurrencyID;
            [gpFieldAttrib("CHEKBKID", SqlDbType.Char)] public string CheckbookID;
            [gpFieldAttrib("TRXDSCRN", SqlDbType.Char)] public string TransactionDescription;
            [gpFieldAttrib("UN1099AM", SqlDbType.Money)] public decimal Unapplied1099Amount;
            [gpFieldAttrib("TRDISAMT", SqlDbType.Money)] public decimal TradeDiscountAmount;
            [gpFieldAttrib("TAXAMNT", SqlDbType.Money)] public decimal TaxAmount;
            [gpFieldAttrib("FRTAMNT", SqlDbType.Money)] public decimal FreightAmount;
            /// <summary>
            /// C# identifiers cannot start with a digit, so this field and _1099Type and
            /// _1099BoxNumber below carry a leading underscore in place of the column's spelling.
            /// </summary>
            [gpFieldAttrib("TEN99AMNT", SqlDbType.Money)] public decimal _1099Amount;
            [gpFieldAttrib("MSCCHAMT", SqlDbType.Money)] public decimal MiscChargesAmount;
            [gpFieldAttrib("PORDNMBR", SqlDbType.Char)] public string PurchaseOrderNumber;
            [gpFieldAttrib("SHIPMTHD", SqlDbType.Char)] public string ShippingMethod;
            [gpFieldAttrib("DISAMTAV", SqlDbType.Money)] public decimal DiscountAmountAvailable;
            [gpFieldAttrib("DISTKNAM", SqlDbType.Money)] public decimal DiscountTakenAmount;
            [gpFieldAttrib("APDSTKAM", SqlDbType.Money)] public decimal AppliedDiscountTakenAmount;
            [gpFieldAttrib("WROFAMNT", SqlDbType.Money)] public decimal WriteOffAmount;
            [gpFieldAttrib("CURTRXAM", SqlDbType.Money)] public decimal CurrentTrxAmount;
            /// <summary>
            /// A SmallInt column is held here as bool, so the field itself can only ever express
            /// two states.
            /// </summary>
            [gpFieldAttrib("TXENGCLD", SqlDbType.SmallInt)] public bool TaxEngineCalled;
            /// <summary>
            /// This field and the other PM message fields are unsigned in C# while their declared
            /// column type is the signed 32-bit Int; both are 32 bits wide.
            /// </summary>
            [gpFieldAttrib("PMWRKMSG", SqlDbType.Int)] public UInt32 PMWORKMessages;
            [gpFieldAttrib("PMDSTMSG", SqlDbType.Int)] public UInt32 PMDistributionMessages;
            [gpFieldAttrib("GSTDSAMT", SqlDbType.Money)] public decimal GSTDiscountAmount;
            /// <summary>
            /// SmallInt fields such as this one are held in int, and their stored range is -32768
            /// to 32767.
            /// </summary>
            [gpFieldAttrib("PGRAMSBJ", SqlDbType.SmallInt)] public int PercentOfGrossAmountSubject;
            [gpFieldAttrib("PPSAMDED", SqlDbType.Money)] public decimal PPSAmountDeducted;
            [gpFieldAttrib("PPSTAXRT", SqlDbType.SmallInt)] public int PPSTaxRate;
            [gpFieldAttrib("PSTGSTUS", SqlDbType.SmallInt)] public int PostingStatus;
            [gpFieldAttrib("POSTED", SqlDbType.SmallInt)] public bool Posted;
            [gpFieldAttrib("APPLDAMT", SqlDbType.Money)] public decimal AppliedAmount;
            [gpFieldAttrib("VCHRNMBR", SqlDbType.Char)] public string VoucherNumber;
            [gpFieldAttrib("CNTRLTYP", SqlDbType.SmallInt)] public int ControlType;
            [gpFieldAttrib("MODIFDT", SqlDbType.DateTime)] public DateTime ModifiedDate;
            [gpFieldAttrib("MDFUSRID", SqlDbType.Char)] public string ModifiedUserID;
            [gpFieldAttrib("POSTEDDT", SqlDbType.DateTime)] public DateTime PostedDate;
            [gpFieldAttrib("PTDUSRID", SqlDbType.Char)] public string PostedUserID;
            /// <summary>
            /// NoteIndex is declared as Money and held in a decimal, not as an integer type.
            /// </summary>
            [gpFieldAttrib("NOTEINDX", SqlDbType.Money)] public decimal NoteIndex;
            [gpFieldAttrib("BKTFRTAM", SqlDbType.Money)] public decimal BackoutFreightAmount;
            [gpFieldAttrib("BKTMSCAM", SqlDbType.Money)] public decimal BackoutMiscAmount;
            [gpFieldAttrib("BKTPURAM", SqlDbType.Money)] public decimal BackoutPurchasesAmount;
            [gpFieldAttrib("PCHSCHID", SqlDbType.Char)] public string PurchaseScheduleID;
            [gpFieldAttrib("FRTSCHID", SqlDbType.Char)] public string FreightScheduleID;
            [gpFieldAttrib("MSCSCHID", SqlDbType.Char)] public string MiscScheduleID;
            [gpFieldAttrib("PRINTED", SqlDbType.SmallInt)] public bool Printed;
            [gpFieldAttrib("PRCTDISC", SqlDbType.SmallInt)] public int PercentDiscount;
            [gpFieldAttrib("RETNAGAM", SqlDbType.Money)] public decimal RetainageAmount;
            [gpFieldAttrib("ICTRX", SqlDbType.SmallInt)] public bool ICTRX;
            [gpFieldAttrib("ICDISTS", SqlDbType.SmallInt)] public bool ICDists;
            [gpFieldAttrib("PMICMSGS", SqlDbType.Int)] public UInt32 ICMessages;
            [gpFieldAttrib("Tax_Date", SqlDbType.DateTime)] public DateTime TaxDate;
            [gpFieldAttrib("PRCHDATE", SqlDbType.DateTime)] public DateTime PurchaseDate;
            [gpFieldAttrib("CORRCTN", SqlDbType.SmallInt)] public bool Correction;
            [gpFieldAttrib("SIMPLIFD", SqlDbType.SmallInt)] public bool Simplified;
            [gpFieldAttrib("CORRNXST", SqlDbType.SmallInt)] public bool CorrectiontoNonexistingTransaction;
            [gpFieldAttrib("VCHRNCOR", SqlDbType.Char)] public string VoucherNumberCorrected;
            [gpFieldAttrib("PMWRKMS2", SqlDbType.Int)] public UInt32 PMWORKMessages2;
            [gpFieldAttrib("BNKRCAMT", SqlDbType.Money)] public decimal BankReceiptsAmount;
            [gpFieldAttrib("APLYWITH", SqlDbType.SmallInt)] public bool ApplyWithholding;
            [gpFieldAttrib("Electronic", SqlDbType.SmallInt)] public bool Electronic;
            [gpFieldAttrib("ECTRX", SqlDbType.SmallInt)] public bool ECTransaction;
            [gpFieldAttrib("DocPrinted", SqlDbType.SmallInt)] public bool DocPrinted;
            [gpFieldAttrib("TaxInvReqd", SqlDbType.SmallInt)] public bool TaxInvoiceRequired;
            [gpFieldAttrib("BackoutTradeDisc", SqlDbType.Money)] public decimal BackoutTradeDiscountAmount;
            [gpFieldAttrib("CBVAT", SqlDbType.SmallInt)] public bool CashBasedVAT;
            /// <summary>
            /// The SQL column is Int, matching the int field one-to-one in width and sign.
            /// </summary>
            [gpFieldAttrib("TEN99TYPE", SqlDbType.Int)] public int _1099Type;
            [gpFieldAttrib("TEN99BOXNUMBER", SqlDbType.Int)] public int _1099BoxNumber;
            [gpFieldAttrib("Workflow_Status", SqlDbType.Int)] public int WorkflowStatus;

            /// <summary>
            /// The key lists refer to fields by name, so any field rename must be mirrored in these
            /// strings.
            /// </summary>
            public PM_Transaction_WORK(gpConnection aGPConnection) : base(aGPConnection)
            {
                // Primary key example: vouchers "V1" in batch "B1" and "V1" in batch "B2" are two
                // rows under this key, since the batch fields are part of it.
                m_Keys.Add(new string[] { "BatchSource", "BatchNumber", "VoucherNumber_WORK" });
                // The second list looks a row up by VoucherNumber_WORK alone, without the batch
                // fields.
                m_Keys.Add(new string[] { "VoucherNumber_WORK" });
                // VendorID with DocumentNumber narrows a document number to one vendor, while the
                // next list searches by document number across all vendors.
                m_Keys.Add(new string[] { "VendorID", "DocumentNumber" });
                m_Keys.Add(new string[] { "DocumentNumber" });
                // This key pairs the batch with VoucherNumber, the VCHRNMBR field, not
                // VoucherNumber_WORK.
                m_Keys.Add(new string[] { "BatchNumber", "VoucherNumber" });
                // Position 0 is the first list added above; reordering the Add calls would change
                // which list counts as primary.
                m_PrimaryKeyIndex = 0;
                // ClearTable is the last step, after the keys and primary index are set.
                ClearTable();
            }
        }
    }
}
