/*
 * Holds the inputs and outcome of one import call as settable properties; the nullable dates let
 * an unset range differ from any real date.
 */
using System;

namespace QUAVOVEX.ALDETIX
{
    public class ImportStatements_Params
    {
        public string ServiceURL { get; set; }
        public int NumPrevDays { get; set; }
        public string ImportTable { get; set; }
        public bool MultiCompany { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ImportDefID { get; set; }
        public bool Result { get; set; }
        public string ErrorMessage { get; set; }

        public ImportStatements_Params()
        {
            // A new instance starts with a 30-day look-back, an empty error message and Result
            // false.
            NumPrevDays = 30;
            this.ErrorMessage = "";
        }
    }
}
