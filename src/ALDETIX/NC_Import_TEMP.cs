/*
 * Holds one row of a bank statement import table. It carries intercompany and bank identity,
 * transaction date, cheque number, sort code, account number, transaction code, amount and
 * narration, as well as statement date and balances, GL account index and number string, auto-post
 * settings and generic numbered string slots. Imported values such as BL_Amount and BL_AS_AT are
 * Char columns kept as text, while the statement balances are Money columns held as decimals. The
 * constructor passes the gpConnection to gpTableBase, registers BankID as the sole key and calls
 * ClearTable.
 */
using System;
using System.Data;

namespace QUAVOVEX.ALDETIX
{
    /// <summary>
    /// The SQL name is the import table's own, NC_Import_TEMP; ImportStatements points
    /// m_SQLTableName at the import table that GP's front end passes in.
    /// </summary>
    [gpTableAttrib(SQLName = "NC_Import_TEMP")]
    public class NC_Import_TEMP: gpTableBase
    {
        /// <summary>
        /// INTERID is a Char column kept on each import row.
        /// </summary>
        [gpFieldAttrib("INTERID", SqlDbType.Char)]
        public string IntercompanyID;
        [gpFieldAttrib("BL_TransType", SqlDbType.Char)]
        public string BL_TransType;
        /// <summary>
        /// BL_Record_Number is an Int column held as an int.
        /// </summary>
        [gpFieldAttrib("BL_Record_Number", SqlDbType.Int)]
        public int BL_RecordNumber;
        [gpFieldAttrib("BANKID", SqlDbType.Char)]
        public string BankID;
        [gpFieldAttrib("BLTRXDDT", SqlDbType.DateTime)]
        public DateTime BL_TransactionDate;
        [gpFieldAttrib("BL_Cheque_Number", SqlDbType.Char)]
        public string BL_ChequeNumber;
        [gpFieldAttrib("NC_Sort_Code", SqlDbType.Char)]
        public string NCSortCode;
        [gpFieldAttrib("BL_Account_Number", SqlDbType.Char)]
        public string BL_AccountNumber;
        [gpFieldAttrib("BL_Transaction_Code", SqlDbType.Char)]
        public string BL_TransactionCode;
        /// <summary>
        /// The amount is a Char column held as a string, so any arithmetic on it first needs a
        /// parse to a number.
        /// </summary>
        [gpFieldAttrib("BL_Amount", SqlDbType.Char)]
        public string BL_Amount;
        [gpFieldAttrib("BL_Group", SqlDbType.Char)]
        public string BL_Group;
        [gpFieldAttrib("BL_Acc_ID", SqlDbType.Char)]
        public string BL_Acc_ID;
        [gpFieldAttrib("BL_Type", SqlDbType.Char)]
        public string BL_Type;
        [gpFieldAttrib("BL_Curr", SqlDbType.Char)]
        public string BL_Curr;
        [gpFieldAttrib("BL_AS_AT", SqlDbType.Char)]
        public string BL_AS_AT;
        [gpFieldAttrib("BL_Status", SqlDbType.Char)]
        public string BL_Status;
        [gpFieldAttrib("BL_Narration", SqlDbType.Char)]
        public string BL_Narration;
        [gpFieldAttrib("NC_Cheque_Type", SqlDbType.Char)]
        public string NCChequeType;
        /// <summary>
        /// The NCDCICTR column maps to NC_DC_Indicator and is held as a string.
        /// </summary>
        [gpFieldAttrib("NCDCICTR", SqlDbType.Char)]
        public string NC_DC_Indicator;
        [gpFieldAttrib("NC_Statement_Date", SqlDbType.DateTime)]
        public DateTime NC_Statement_Date;
        /// <summary>
        /// Both balance column names are cut to 24 characters, for example NC_Statement_Starting_Ba
        /// for NC_Statement_Starting_Balance.
        /// </summary>
        [gpFieldAttrib("NC_Statement_Starting_Ba", SqlDbType.Money)]
        public decimal NC_Statement_Starting_Balance;
        [gpFieldAttrib("NC_Statement_Ending_Bala", SqlDbType.Money)]
        public decimal NC_Statement_Ending_Balance;
        /// <summary>
        /// NC_Identification_Number is an Int column held as an int.
        /// </summary>
        [gpFieldAttrib("NC_Identification_Number", SqlDbType.Int)]
        public int NC_Identification_Number;
        [gpFieldAttrib("NC_Text_Reference", SqlDbType.Char)]
        public string NC_Text_Reference;
        /// <summary>
        /// This SmallInt column is held as a bool, and so is NC_Auto_Post_Field_Indic further down.
        /// </summary>
        [gpFieldAttrib("NC_Auto_Create_GL_Trxs", SqlDbType.SmallInt)]
        public bool NC_Auto_Create_GL_Trxs;
        [gpFieldAttrib("NC_Auto_Post_Account_Str", SqlDbType.Char)]
        public string NC_Auto_Post_Account_Str;
        [gpFieldAttrib("NC_String_80_1", SqlDbType.Char)]
        public string NCString80_1;
        [gpFieldAttrib("NC_String_80_2", SqlDbType.Char)]
        public string NCString80_2;
        /// <summary>
        /// These generic slots are held as string members. Their SQL names state a width, such as
        /// 10 or 30 characters (Char), or LongInt (Int).
        /// </summary>
        [gpFieldAttrib("NC_String_10_1", SqlDbType.Char)]
        public string NCString10_1;
        [gpFieldAttrib("NC_String_10_2", SqlDbType.Char)]
        public string NCString10_2;
        [gpFieldAttrib("NC_String_10_3", SqlDbType.Char)]
        public string NCString10_3;
        [gpFieldAttrib("NC_String_10_4", SqlDbType.Char)]
        public string NCString10_4;
        [gpFieldAttrib("NC_String_30_1", SqlDbType.Char)]
        public string NCString30_1;
        [gpFieldAttrib("NC_String_30_2", SqlDbType.Char)]
        public string NCString30_2;
        [gpFieldAttrib("NC_String_30_3", SqlDbType.Char)]
        public string NCString30_3;
        [gpFieldAttrib("NC_String_30_4", SqlDbType.Char)]
        public string NCString30_4;
        [gpFieldAttrib("NC_String_30_5", SqlDbType.Char)]
        public string NCString30_5;
        [gpFieldAttrib("NC_String_30_6", SqlDbType.Char)]
        public string NCString30_6;
        [gpFieldAttrib("NC_LongInt_1", SqlDbType.Int)]
        public string NCLongInt_1;
        [gpFieldAttrib("NC_LongInt_2", SqlDbType.Int)]
        public string NCLongInt_2;
        [gpFieldAttrib("NC_LongInt_3", SqlDbType.Int)]
        public string NCLongInt_3;
        [gpFieldAttrib("NC_LongInt_4", SqlDbType.Int)]
        public string NCLongInt_4;
        [gpFieldAttrib("NC_LongInt_5", SqlDbType.Int)]
        public string NCLongInt_5;
        [gpFieldAttrib("NC_LongInt_6", SqlDbType.Int)]
        public string NCLongInt_6;
        /// <summary>
        /// ACTINDX is the Int account index, and ACTNUMST below holds the account number as text.
        /// </summary>
        [gpFieldAttrib("ACTINDX", SqlDbType.Int)]
        public int AccountIndex;
        [gpFieldAttrib("ACTNUMST", SqlDbType.Char)]
        public string AccountNumberString;
        [gpFieldAttrib("NC_Auto_Post_Field_Indic", SqlDbType.SmallInt)]
        public bool NC_Auto_Post_Field_Indicator;
        [gpFieldAttrib("NC_Long_String_1", SqlDbType.Char)]
        public string NCLongString1;
        [gpFieldAttrib("NC_Long_String_2", SqlDbType.Char)]
        public string NCLongString2;
        /// <summary>
        /// NC_External_ID uses the same column name as the field on NC_Bank_Statement_LINE.
        /// </summary>
        [gpFieldAttrib("NC_External_ID", SqlDbType.Char)]
        public string NC_External_ID;

        public NC_Import_TEMP(gpConnection aGPConnection): base (aGPConnection)
        {
            // The only key is the member name BankID, and index 0 makes it primary.
            this.m_Keys.Add(new string[] { "BankID" });
            this.m_PrimaryKeyIndex = 0;
            // ClearTable runs only after the key has been set up.
            this.ClearTable();
        }

        /// <summary>
        /// This returns a shallow MemberwiseClone of the record.
        /// </summary>
        public NC_Import_TEMP Clone ()
        {
            // Inherited reference-type state is shared between the copy and the source.
            return (NC_Import_TEMP) this.MemberwiseClone();
        }
    }
}
