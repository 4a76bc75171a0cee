/*
 * Runs the add-in from the command line. The first five arguments open the SQL connection through
 * a DSN, and the greeting is printed. It then queries the cloud status and imports statements
 * using the service URL, import table and definition ID, plus optional flags. The process exit
 * code reports the import outcome.
 */
using System;
using System.Globalization;
using QUAVOVEX.ALDETIX;

namespace QUAVOVEX.ALDETIX.Example
{
    /// <summary>
    /// Does GP's part and no more: loads the add-in, connects it to a company, says hello, then asks
    /// for the cloud status and imports statements, as GP's front end calls them.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Eight positional arguments are required. With fewer, the usage text is printed and 2
            // is returned, which keeps it apart from the 0 and 1 import results.
            if (args.Length < 8)
            {
                Console.WriteLine("Usage: ALDETIX.Example DSN LOGIN PASSWORD SYSTEMDB COMPANYDB SERVICEURL IMPORTTABLE IMPORTDEFID");
                Console.WriteLine("                       [--multi] [--from yyyy-MM-dd --to yyyy-MM-dd] [--days N]");
                return 2;
            }

            ALDETIX_DexInterface3 lInterface = new ALDETIX_DexInterface3();
            lInterface.InitSQLConnection(args[0], args[1], args[2], args[3], args[4]);
            Console.WriteLine(lInterface.Hello());

            GetStatus_Params lStatus = new GetStatus_Params();
            lStatus.ServiceURL = args[5];
            // GetStatus fills Result and StatusMessage through the ref parameter. The outcome is
            // only printed and does not stop the import.
            lInterface.GetStatus(ref lStatus);
            Console.WriteLine("GetStatus: Result=" + lStatus.Result + " " + lStatus.StatusMessage);

            ImportStatements_Params lImport = new ImportStatements_Params();
            lImport.ServiceURL = args[5];
            lImport.ImportTable = args[6];
            lImport.ImportDefID = args[7];
            // Options after the eighth argument are read in order. --from, --to and --days
            // pre-increment i to take the following argument, so the loop does not treat that
            // value as an option. Unrecognised words fall through the switch and change nothing.
            for (int i = 8; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--multi":
                        lImport.MultiCompany = true;
                        break;
                    case "--from":
                        // The date must match yyyy-MM-dd exactly under the invariant culture.
                        // ParseExact throws FormatException for anything else, such as a
                        // single-digit month.
                        lImport.FromDate = DateTime.ParseExact(args[++i], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                        break;
                    case "--to":
                        lImport.ToDate = DateTime.ParseExact(args[++i], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                        break;
                    case "--days":
                        lImport.NumPrevDays = int.Parse(args[++i]);
                        break;
                }
            }
            lInterface.ImportStatements(ref lImport);
            Console.WriteLine("ImportStatements: Result=" + lImport.Result + " " + lImport.ErrorMessage);
            // An exit code of 0 means the import succeeded and 1 means it failed.
            return lImport.Result ? 0 : 1;
        }
    }
}
