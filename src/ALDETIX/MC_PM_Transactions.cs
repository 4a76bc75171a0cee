/*
 * Maps one table's rows onto a plain C# object whose public fields each mirror a column, with
 * document, currency, exchange-rate and originating-amount values for a voucher or payment. The
 * nested class inherits its loading and saving from gpTableBase, so the file only declares fields
 * and keys. Each gpFieldAttrib pairs a field with its SQL column name and SqlDbType. The
 * constructor registers several named key lists, picks the first one as primary by index and then
 * calls ClearTable as its last step.
 */
using System;
using System.Data;

namespace QUAVOVEX.ALDETIX
{
    public partial class gpTables
    {
        /// <summary>
        /// The SQLName in gpTableAttrib names the table this class reads and writes. The strings in
        /// m_Keys below refer to the C# field names in this class, not to the SQL column names in
        /// the attributes.
        /// </summary>
        [gpTableAttrib(SQLName = "MC020103")]
        public class MC_PM_Transactions : gpTableBase
        {
            /// <summary>
            /// DocumentStatus starts three of the five key lists, so lookups by vendor, by
            /// currency, or by currency, rate type and date are each narrowed by status first.
            /// </summary>
            [gpFieldAttrib("DCSTATUS", SqlDbType.Int)] public int DocumentStatus;
            [gpFieldAttrib("DOCTYPE", SqlDbType.Int)] public int DocumentType;
            [gpFieldAttrib("VCHRNMBR", SqlDbType.Char)] public string VoucherNumber;
            [gpFieldAttrib("PMNTNMBR", SqlDbType.Char)] public string PaymentNumber;
            [gpFieldAttrib("DOCDATE", SqlDbType.DateTime)] public DateTime DocumentDate;
            [gpFieldAttrib("VENDORID", SqlDbType.Char)] public string VendorID;
            [gpFieldAttrib("CURNCYID", SqlDbType.Char)] public string CurrencyID;
            /// <summary>
            /// The column is a 16-bit SmallInt held in an int, so stored values lie within -32768
            /// to 32767 even though the field could hold more.
            /// </summary>
            [gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)] public int CurrencyIndex;
            [gpFieldAttrib("RATETPID", SqlDbType.Char)] public string RateTypeID;
            [gpFieldAttrib("EXGTBLID", SqlDbType.Char)] public string ExchangeTableID;
            /// <summary>
            /// Money columns map to decimal, which holds SQL Money's four decimal places exactly,
            /// where double could round them.
            /// </summary>
            [gpFieldAttrib("XCHGRATE", SqlDbType.Money)] public decimal ExchangeRate;
            [gpFieldAttrib("EXCHDATE", SqlDbType.DateTime)] public DateTime ExchangeDate;
            [gpFieldAttrib("TIME1", SqlDbType.DateTime)] public DateTime Time;
            [gpFieldAttrib("RTCLCMTD", SqlDbType.Int)] public int RateCalculationMethod;
            [gpFieldAttrib("ORCTRXAM", SqlDbType.Money)] public decimal OriginatingCurrentTrxAmount;
            [gpFieldAttrib("OPURAMT", SqlDbType.Money)] public decimal OriginatingPurchasesAmount;
            [gpFieldAttrib("ORFRTAMT", SqlDbType.Money)] public decimal OriginatingFreightAmount;
            [gpFieldAttrib("OMISCAMT", SqlDbType.Money)] public decimal OriginatingMiscChargesAmount;
            [gpFieldAttrib("ORTAXAMT", SqlDbType.Money)] public decimal OriginatingTaxAmount;
            [gpFieldAttrib("ORCASAMT", SqlDbType.Money)] public decimal OriginatingCashAmount;
            [gpFieldAttrib("ORCHKAMT", SqlDbType.Money)] public decimal OriginatingCheckAmount;
            [gpFieldAttrib("ORCHKTTL", SqlDbType.Money)] public decimal OriginatingCheckTotal;
            [gpFieldAttrib("ORCCDAMT", SqlDbType.Money)] public decimal OriginatingCreditCardAmount;
            [gpFieldAttrib("ORAPPAMT", SqlDbType.Money)] public decimal OriginatingAppliedAmount;
            [gpFieldAttrib("ORDISTKN", SqlDbType.Money)] public decimal OriginatingDiscountTakenAmount;
            [gpFieldAttrib("ORDATKN", SqlDbType.Money)] public decimal OriginatingDiscountAvailableTaken;
            [gpFieldAttrib("ORDDLRAT", SqlDbType.Money)] public decimal OriginatingDiscountDollarAmount;
            [gpFieldAttrib("ORTDISAM", SqlDbType.Money)] public decimal OriginatingTradeDiscountAmount;
            [gpFieldAttrib("ORWROFAM", SqlDbType.Money)] public decimal OriginatingWriteOffAmount;
            [gpFieldAttrib("OBKPURAMT", SqlDbType.Money)] public decimal OriginatingBackoutPurchasesAmount;
            [gpFieldAttrib("ORBKTFRT", SqlDbType.Money)] public decimal OriginatingBackoutFreightAmount;
            [gpFieldAttrib("ORBKTMSC", SqlDbType.Money)] public decimal OriginatingBackoutMiscAmount;
            [gpFieldAttrib("UNGANLOS", SqlDbType.Money)] public decimal UnrealizedGain_LossAmount;
            /// <summary>
            /// The field is unsigned while the declared column type is the signed 32-bit Int; both
            /// are 32 bits wide.
            /// </summary>
            [gpFieldAttrib("RMMCERRS", SqlDbType.Int)] public UInt32 RMMCPostingErrorMessages;
            [gpFieldAttrib("OCHGAMT", SqlDbType.Money)] public decimal OriginatingChargeAmount;
            [gpFieldAttrib("ORDOCAMT", SqlDbType.Money)] public decimal OriginatingDocumentAmount;
            [gpFieldAttrib("ODISAMTAV", SqlDbType.Money)] public decimal OriginatingDiscountAmountAvailable;
            [gpFieldAttrib("ORGAPDISCTKN", SqlDbType.Money)] public decimal OriginatingAppliedDiscountTakenAmount;
            [gpFieldAttrib("OTOTPAY", SqlDbType.Money)] public decimal OriginatingTotalPayments;
            [gpFieldAttrib("OR1099AM", SqlDbType.Money)] public decimal Originating1099Amount;
            [gpFieldAttrib("DENXRATE", SqlDbType.Money)] public decimal DenominationExchangeRate;
            [gpFieldAttrib("MCTRXSTT", SqlDbType.SmallInt)] public int MCTransactionState;
            [gpFieldAttrib("OrigBackoutTradeDisc", SqlDbType.Money)] public decimal OriginatingBackoutTradeDiscountAmount;

            /// <summary>
            /// Every key list is built from field names, so renaming a field means updating the
            /// matching string here, or the key will name a field that does not exist.
            /// </summary>
            public MC_PM_Transactions(gpConnection aGPConnection) : base(aGPConnection)
            {
                // Primary key pair: a voucher "V1" stored once as type 1 and once as type 2 is two
                // distinct rows under this key, because VoucherNumber alone does not identify a
                // row.
                m_Keys.Add(new string[] { "DocumentType", "VoucherNumber" });
                m_Keys.Add(new string[] { "DocumentStatus", "DocumentType", "VoucherNumber" });
                m_Keys.Add(new string[] { "DocumentStatus", "VendorID" });
                m_Keys.Add(new string[] { "DocumentStatus", "CurrencyID" });
                // This is the widest key here, with four fields, and it extends the
                // status-and-currency key above by rate type and document date.
                m_Keys.Add(new string[] { "DocumentStatus", "CurrencyID", "RateTypeID", "DocumentDate" });
                // The index counts positions in m_Keys in the order lists were added, so
                // reordering the Add calls above changes which list is treated as primary.
                m_PrimaryKeyIndex = 0;
                // ClearTable runs only after the keys and the primary index are in place.
                ClearTable();
            }
        }
    }
}
