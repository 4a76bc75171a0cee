/*
 * Maps each row of one company-level table onto a nested class with one public field per column:
 * identity, name, tax settings, address, phone numbers, security and option values, reporting
 * flags and tax-date settings. gpTableBase supplies the reading and writing, driven by the SQL
 * names and SqlDbTypes in each gpFieldAttrib. It is the only class in this group that overrides
 * IsSystem, returning true. The constructor registers three single-field keys, treats the first as
 * primary and ends with ClearTable.
 */
using System;
using System.Data;

namespace QUAVOVEX.ALDETIX
{
    public partial class gpTables
    {
        /// <summary>
        /// gpTableAttrib names the SQL table; the constructor's key strings use the C# field names
        /// below, not these column names.
        /// </summary>
        [gpTableAttrib(SQLName = "SY01500")]
        public class SY_Company_MSTR : gpTableBase
        {
            [gpFieldAttrib("LSTUSRED", SqlDbType.Char)] public string LastUsertoEdit;
            [gpFieldAttrib("CREATDDT", SqlDbType.DateTime)] public DateTime CreatedDate;
            [gpFieldAttrib("MODIFDT", SqlDbType.DateTime)] public DateTime ModifiedDate;
            /// <summary>
            /// CompanyID is a SmallInt column held in int, so stored IDs lie within -32768 to
            /// 32767; it is the primary key.
            /// </summary>
            [gpFieldAttrib("CMPANYID", SqlDbType.SmallInt)] public int CompanyID;
            /// <summary>
            /// CompanyName also forms a key of its own, the second list registered in the
            /// constructor.
            /// </summary>
            [gpFieldAttrib("CMPNYNAM", SqlDbType.Char)] public string CompanyName;
            [gpFieldAttrib("TAXEXMT1", SqlDbType.Char)] public string TaxExempt1;
            [gpFieldAttrib("TAXEXMT2", SqlDbType.Char)] public string TaxExempt2;
            [gpFieldAttrib("TAXREGTN", SqlDbType.Char)] public string TaxRegistration;
            [gpFieldAttrib("COPTXSCH", SqlDbType.Char)] public string CompanyPurchasesTaxSchedule;
            [gpFieldAttrib("COSTXSCH", SqlDbType.Char)] public string CompanySalesTaxSchedule;
            [gpFieldAttrib("LOCATNNM", SqlDbType.Char)] public string LocationName;
            [gpFieldAttrib("ADRCNTCT", SqlDbType.Char)] public string AddressContact;
            [gpFieldAttrib("ADDRESS1", SqlDbType.Char)] public string Address1;
            [gpFieldAttrib("ADDRESS2", SqlDbType.Char)] public string Address2;
            [gpFieldAttrib("ADDRESS3", SqlDbType.Char)] public string Address3;
            [gpFieldAttrib("CITY", SqlDbType.Char)] public string City;
            [gpFieldAttrib("COUNTY", SqlDbType.Char)] public string County;
            [gpFieldAttrib("STATE", SqlDbType.Char)] public string State;
            [gpFieldAttrib("ZIPCODE", SqlDbType.Char)] public string ZipCode;
            [gpFieldAttrib("PHONE1", SqlDbType.Char)] public string Phone1;
            [gpFieldAttrib("PHONE2", SqlDbType.Char)] public string Phone2;
            [gpFieldAttrib("PHONE3", SqlDbType.Char)] public string Phone3;
            [gpFieldAttrib("FAXNUMBR", SqlDbType.Char)] public string FaxNumber;
            /// <summary>
            /// SmallInt columns in this class map to bool fields, so each one can only express two
            /// states here.
            /// </summary>
            [gpFieldAttrib("USESCRTY", SqlDbType.SmallInt)] public bool UseSecurity;
            [gpFieldAttrib("UDCOSTR1", SqlDbType.Char)] public string UserDefinedCompanyString1;
            [gpFieldAttrib("UDCOSTR2", SqlDbType.Char)] public string UserDefinedCompanyString2;
            [gpFieldAttrib("CMPCNTRY", SqlDbType.Char)] public string CompanyCountry;
            /// <summary>
            /// NoteIndex is a Money column held as decimal.
            /// </summary>
            [gpFieldAttrib("NOTEINDX", SqlDbType.Money)] public decimal NoteIndex;
            [gpFieldAttrib("PPSFRNUM", SqlDbType.Char)] public string PPSFileReconciliationNumber;
            [gpFieldAttrib("PPSTAXRT", SqlDbType.SmallInt)] public int PPSTaxRate;
            [gpFieldAttrib("PPSVNDID", SqlDbType.Char)] public string PPSVendorID;
            [gpFieldAttrib("VATMODE", SqlDbType.SmallInt)] public bool VATMode;
            [gpFieldAttrib("LOCATNID", SqlDbType.Char)] public string LocationID;
            /// <summary>
            /// IntercompanyID is the third single-field key, so a company row can be found by
            /// number, by name or by this ID.
            /// </summary>
            [gpFieldAttrib("INTERID", SqlDbType.Char)] public string IntercompanyID;
            /// <summary>
            /// The member name is spelled AccountSegmentSeperator, and any code using it must use
            /// that spelling.
            /// </summary>
            [gpFieldAttrib("ACSEGSEP", SqlDbType.Char)] public string AccountSegmentSeperator;
            /// <summary>
            /// SecurityOptions and CompanyOptions are unsigned fields declared against the signed
            /// 32-bit Int type; both are 32 bits wide.
            /// </summary>
            [gpFieldAttrib("SECOPTS", SqlDbType.Int)] public UInt32 SecurityOptions;
            [gpFieldAttrib("DisplayRegisteredPalette", SqlDbType.SmallInt)] public bool DisplayRegisteredPalettes;
            [gpFieldAttrib("Company_Options", SqlDbType.Int)] public UInt32 CompanyOptions;
            [gpFieldAttrib("Vets100CompanyNumber", SqlDbType.Char)] public string Vets100CompanyNumber;
            [gpFieldAttrib("TYPEOFBUSINESS", SqlDbType.Char)] public string TypeofBusiness;
            [gpFieldAttrib("DUNS_Number", SqlDbType.Char)] public string DUNSNumber;
            [gpFieldAttrib("SICNUMBER", SqlDbType.Char)] public string SICNumber;
            [gpFieldAttrib("GOVCRPID", SqlDbType.Char)] public string GovernmentalCorporateID;
            [gpFieldAttrib("BRNCHNMBR", SqlDbType.Char)] public string BranchNumber;
            [gpFieldAttrib("DFLTTXDTLID", SqlDbType.Char)] public string DefaultTaxDetailID;
            [gpFieldAttrib("PurchasesTaxDetailID", SqlDbType.Char)] public string PurchasesTaxDetailID;
            [gpFieldAttrib("CCode", SqlDbType.Char)] public string CountryCode;
            [gpFieldAttrib("IVTRFDOCFMT", SqlDbType.Int)] public int IvTrfDocFormat;
            [gpFieldAttrib("Offline_User", SqlDbType.Char)] public string OfflineUser;
            [gpFieldAttrib("WORKFLOWENABLED", SqlDbType.SmallInt)] public bool WorkflowEnabled;
            [gpFieldAttrib("CrmCredentialsMethod", SqlDbType.Int)] public int CrmCredentialsMethod;
            [gpFieldAttrib("CrmOrganizationName", SqlDbType.Char)] public string CrmOrganizationName;
            [gpFieldAttrib("CrmServiceUrl", SqlDbType.Char)] public string CrmServiceUrl;
            [gpFieldAttrib("EnableGLReporting", SqlDbType.SmallInt)] public bool EnableGLReportingforMR;
            [gpFieldAttrib("EnableAAReporting", SqlDbType.SmallInt)] public bool EnableAAReportingforMR;
            [gpFieldAttrib("UseDateEffectiveTax", SqlDbType.SmallInt)] public bool UseDateEffectiveTax;
            [gpFieldAttrib("DateToUse", SqlDbType.Int)] public int DateToUse;

            /// <summary>
            /// IsSystem always returns true for this class; the other table classes in this group
            /// do not override it.
            /// </summary>
            public override bool IsSystem
            {
                get { return true; }
            }
            /// <summary>
            /// Each key list has one field name, so every key identifies a row by a single column.
            /// </summary>
            public SY_Company_MSTR(gpConnection aGPConnection) : base(aGPConnection)
            {
                m_Keys.Add(new string[] { "CompanyID" });
                m_Keys.Add(new string[] { "CompanyName" });
                m_Keys.Add(new string[] { "IntercompanyID" });
                // Index 0 is the CompanyID list, the first one added, which makes it the primary
                // key; reordering the Add calls would change that.
                m_PrimaryKeyIndex = 0;
                // ClearTable runs as the final step, after keys and primary index are set.
                ClearTable();
            }
        }
    }
}
