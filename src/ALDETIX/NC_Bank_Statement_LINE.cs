/*
 * Maps one bank statement line from the SQL table NCABR008 onto public fields. These hold the bank
 * and statement number, statement and transaction dates, reference and type, debit, credit,
 * balance and bank amounts, cheque number and line sequence. The constructor passes the
 * gpConnection to gpTableBase and registers a composite key before calling ClearTable.
 */
using System;
using System.Data;

namespace QUAVOVEX.ALDETIX
{
    [gpTableAttrib(SQLName = "NCABR008")]
    public class NC_Bank_Statement_LINE : gpTableBase
    {
        [gpFieldAttrib("BANKID", SqlDbType.Char)]
        public string BankID;
        [gpFieldAttrib("NC_Statement_Number", SqlDbType.Int)]
        public int NC_Statement_Number;
        [gpFieldAttrib("NC_Statement_Date", SqlDbType.DateTime)]
        public DateTime NC_Statement_Date;
        [gpFieldAttrib("NC_Trx_Date", SqlDbType.DateTime)]
        public DateTime NC_Trx_Date;
        [gpFieldAttrib("NC_Reference", SqlDbType.Char)]
        public string NC_Reference;
        [gpFieldAttrib("NC_Trx_Type", SqlDbType.Char)]
        public string NC_Trx_Type;
        [gpFieldAttrib("NC_Debit_Amount", SqlDbType.Money)]
        public decimal NC_Debit_Amount;
        [gpFieldAttrib("NC_Credit_Amount", SqlDbType.Money)]
        public decimal NC_Credit_Amount;
        [gpFieldAttrib("NC_Trx_Balance", SqlDbType.Money)]
        public decimal NC_Trx_Balance;
        [gpFieldAttrib("NC_BL_Amount", SqlDbType.Money)]
        public decimal NC_BL_Amount;
        [gpFieldAttrib("NCCHQNUM", SqlDbType.Char)]
        public string NC_Cheque_Number;
        /// <summary>
        /// NC_Reconcile_Error is a SmallInt column held as a bool.
        /// </summary>
        [gpFieldAttrib("NC_Reconcile_Error", SqlDbType.SmallInt)]
        public bool NC_Reconcile_Error;
        [gpFieldAttrib("NC_Original_Trx_Type", SqlDbType.Char)]
        public string NC_Original_Trx_Type;
        [gpFieldAttrib("LNITMSEQ", SqlDbType.Int)]
        public int LineItemSequence;
        [gpFieldAttrib("CURRNIDX", SqlDbType.Int)]
        public int CurrencyIndex;
        [gpFieldAttrib("NC_Bank_Amount", SqlDbType.Money)]
        public decimal NCBankAmount;
        [gpFieldAttrib("NC_Text_Reference", SqlDbType.Char)]
        public string NC_Text_Reference;
        [gpFieldAttrib("NC_External_ID", SqlDbType.Char)]
        public string NC_External_ID;


        public NC_Bank_Statement_LINE(gpConnection aGPConnection): base (aGPConnection)
        {
            // The key has eight parts, and each is a member name rather than a column name. For
            // example, NC_Cheque_Number stands for the column NCCHQNUM and LineItemSequence for
            // LNITMSEQ.
            this.m_Keys.Add(new string[] { "BankID", "NC_Trx_Date", "NC_Trx_Type", "NC_Reference", "NC_BL_Amount", "NC_Cheque_Number", "LineItemSequence", "NC_Statement_Number" });
            // This is the only key added, so index 0 makes it the primary key.
            this.m_PrimaryKeyIndex = 0;
            this.ClearTable();

        }
    }
}
