/*
 * Maps one row of the SQL table NCABR001 onto public fields: a bank record with account identity,
 * address, currency, last statement and last reconciliation figures, and GL account links. Each
 * field's gpFieldAttrib gives its SQL column name and SqlDbType. The constructor hands the
 * gpConnection to gpTableBase, registers BankID as the key and then calls ClearTable. Clone gives
 * a copy of a loaded record.
 */
using System;
using System.Data;

namespace QUAVOVEX.ALDETIX
{
    [gpTableAttrib(SQLName = "NCABR001")]
    public class NC_Bank_Details : gpTableBase
    {
        [gpFieldAttrib("BANKID", SqlDbType.Char)]
        public string BankID;
        [gpFieldAttrib("BNKACTNM", SqlDbType.Char)]
        public string BankAccountNumber;
        [gpFieldAttrib("NC_Sort_Code", SqlDbType.Char)]
        public string NCSortCode;
        [gpFieldAttrib("BANKNAME", SqlDbType.Char)]
        public string BankName;
        [gpFieldAttrib("BANKNMBR", SqlDbType.Char)]
        public string BankNumber;
        [gpFieldAttrib("NC_Description", SqlDbType.Char)]
        public string NC_Description;
        [gpFieldAttrib("CURNCYID", SqlDbType.Char)]
        public string CurrencyID;
        [gpFieldAttrib("NC_Account_Holder", SqlDbType.Char)]
        public string NC_Account_Holder;
        [gpFieldAttrib("ADDRESS1", SqlDbType.Char)]
        public string Address1;
        [gpFieldAttrib("ADDRESS2", SqlDbType.Char)]
        public string Address2;
        [gpFieldAttrib("CITY", SqlDbType.Char)]
        public string City;
        [gpFieldAttrib("STATE", SqlDbType.Char)]
        public string State;
        [gpFieldAttrib("ZIPCODE", SqlDbType.Char)]
        public string ZipCOde;
        [gpFieldAttrib("NC_Related_Checkbook_ID", SqlDbType.Char)]
        public string NC_Related_Checkbook_ID;
        [gpFieldAttrib("NC_Last_Statement_Number", SqlDbType.Int)]
        public int NC_Last_Statement_Number;
        [gpFieldAttrib("NC_Last_Statement_Date", SqlDbType.DateTime)]
        public DateTime NC_Last_Statement_Date;
        /// <summary>
        /// SQL names here are at most 24 characters, so a longer name is cut, as in
        /// NC_Last_Statement_Balanc. The member name can be longer than its column, and the
        /// attribute string holds the exact column name.
        /// </summary>
        [gpFieldAttrib("NC_Last_Statement_Balanc", SqlDbType.Money)]
        public decimal NC_Last_Statement_Balance;
        [gpFieldAttrib("NC_Last_Reconciled_Date", SqlDbType.DateTime)]
        public DateTime NC_Last_Reconciled_Date;
        [gpFieldAttrib("NC_Last_Reconciled_Balan", SqlDbType.Money)]
        public decimal NC_Last_Reconciled_Balan;
        [gpFieldAttrib("NC_GL_Account_Index", SqlDbType.Int)]
        public int NC_GL_Account_Index;
        [gpFieldAttrib("NC_Reconciled_Account_In", SqlDbType.Int)]
        public int NC_Reconciled_Account_In;
        /// <summary>
        /// NOTEINDX is declared as a Money column, so it is held as a decimal.
        /// </summary>
        [gpFieldAttrib("NOTEINDX", SqlDbType.Money)]
        public decimal NoteIndex;
        [gpFieldAttrib("NC_Statement_Currency_ID", SqlDbType.Char)]
        public string NC_Statement_Currency_ID;
        [gpFieldAttrib("NC_AutoExtractOptions", SqlDbType.Int)]
        public int NC_AutoExtractOptions;
        [gpFieldAttrib("NC_Bank_Trx_Module", SqlDbType.Int)]
        public int NC_Bank_Trx_Module;
        /// <summary>
        /// These SmallInt columns are held as bool members.
        /// </summary>
        [gpFieldAttrib("NC_ConsolidateByTrxType", SqlDbType.SmallInt)]
        public bool NC_ConsolidateByTrxType;
        [gpFieldAttrib("NC_Virtual_Bank", SqlDbType.SmallInt)]
        public bool NC_Virtual_Bank;
        [gpFieldAttrib("NC_Exclude_Mass_Reconcil", SqlDbType.SmallInt)]
        public bool NC_Exclude_Mass_Reconcile;

        public NC_Bank_Details(gpConnection aGPConnection): base (aGPConnection)
        {
            // Keys list member names, not column names. Here that is the single name BankID, and
            // index 0 marks that entry as the primary key.
            this.m_Keys.Add(new string[] { "BankID" });
            this.m_PrimaryKeyIndex = 0;
            // ClearTable is called last, after the key has been registered.
            this.ClearTable();
        }

        /// <summary>
        /// MemberwiseClone copies every field, so the string and value members are copied one by
        /// one. Inherited reference-type state, such as the key list, is shared with the source
        /// object.
        /// </summary>
        public NC_Bank_Details Clone ()
        {
            return (NC_Bank_Details) this.MemberwiseClone();
        }
        
    }
}
