/*
 * Maps each row of one table onto a nested class with one public field per column, covering how
 * due and discount dates and amounts are set for a set of terms. gpTableBase supplies the reading
 * and writing through the SQL names and SqlDbTypes in each gpFieldAttrib. The constructor
 * registers PaymentTermsID as the only key and then calls ClearTable.
 */
using System;
using System.Data;

namespace QUAVOVEX.ALDETIX
{
    public partial class gpTables
    {
        /// <summary>
        /// gpTableAttrib names the SQL table read and written by this class.
        /// </summary>
        [gpTableAttrib(SQLName = "SY03300")]
        public class SY_Payment_Terms_MSTR : gpTableBase
        {
            /// <summary>
            /// PaymentTermsID is the only field used in any key, so it alone identifies a row.
            /// </summary>
            [gpFieldAttrib("PYMTRMID", SqlDbType.Char)] public string PaymentTermsID;
            [gpFieldAttrib("DUETYPE", SqlDbType.Int)] public int DueType;
            /// <summary>
            /// Day counts here and in the other SmallInt fields are held in int but stored within
            /// -32768 to 32767.
            /// </summary>
            [gpFieldAttrib("DUEDTDS", SqlDbType.SmallInt)] public int DueDateDays;
            [gpFieldAttrib("DISCTYPE", SqlDbType.Int)] public int DiscountType;
            [gpFieldAttrib("DISCDTDS", SqlDbType.SmallInt)] public int DiscountDateDays;
            [gpFieldAttrib("DSCLCTYP", SqlDbType.Int)] public int DiscountCalculateType;
            /// <summary>
            /// The dollar discount is a Money column held as decimal, while the percent discount
            /// beside it is a SmallInt held in int.
            /// </summary>
            [gpFieldAttrib("DSCDLRAM", SqlDbType.Money)] public decimal DiscountDollarAmount;
            [gpFieldAttrib("DSCPCTAM", SqlDbType.SmallInt)] public int DiscountPercentAmount;
            [gpFieldAttrib("SALPURCH", SqlDbType.SmallInt)] public bool SalePurch;
            [gpFieldAttrib("DISCNTCB", SqlDbType.SmallInt)] public bool DiscountCB;
            [gpFieldAttrib("FREIGHT", SqlDbType.SmallInt)] public bool Freight;
            [gpFieldAttrib("MISC", SqlDbType.SmallInt)] public bool Misc;
            [gpFieldAttrib("TAX", SqlDbType.SmallInt)] public bool Tax;
            [gpFieldAttrib("NOTEINDX", SqlDbType.Money)] public decimal NoteIndex;
            [gpFieldAttrib("CBUVATMD", SqlDbType.SmallInt)] public bool CB_Use_VAT_Mode;
            [gpFieldAttrib("LSTUSRED", SqlDbType.Char)] public string LastUsertoEdit;
            [gpFieldAttrib("MODIFDT", SqlDbType.DateTime)] public DateTime ModifiedDate;
            [gpFieldAttrib("CREATDDT", SqlDbType.DateTime)] public DateTime CreatedDate;
            [gpFieldAttrib("USEGRPER", SqlDbType.SmallInt)] public bool UseGracePeriods;
            [gpFieldAttrib("CalculateDateFrom", SqlDbType.Int)] public int CalculateDateFrom;
            [gpFieldAttrib("CalculateDateFromDays", SqlDbType.SmallInt)] public int CalculateDateFromDays;
            [gpFieldAttrib("DueMonth", SqlDbType.Int)] public int DueMonth;
            [gpFieldAttrib("DiscountMonth", SqlDbType.Int)] public int DiscountMonth;

            public SY_Payment_Terms_MSTR(gpConnection aGPConnection) : base(aGPConnection)
            {
                // Since this is the only key list, m_PrimaryKeyIndex of 0 points at it; ClearTable
                // then runs as the last step.
                m_Keys.Add(new string[] { "PaymentTermsID" });
                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }

    }
}
