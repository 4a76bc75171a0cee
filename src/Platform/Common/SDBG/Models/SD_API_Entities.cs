/*
 * Plain data classes shaped like the JSON of the bank gateway and module status calls. SD_APIProxy
 * serializes SDBGTransactionSearch into request bodies and deserializes responses into the
 * summary, search result and module status classes. Their property names therefore stand for JSON
 * keys, and renaming one breaks that key.
 */
using System;

namespace QUAVOVEX.Platform.Common.SDBG.Models
{
    /// <summary>
    /// Returned by EntityGetSummary, and as an array by GetEntities. The nested refreshInfo and
    /// bankAccountData stay null when the response leaves them out.
    /// </summary>
    public class SDBGEntitySummary
    {
        public int entityId { get; set; }
        public string entityDescription { get; set; }
        public int contentServiceId { get; set; }
        public string csName { get; set; }
        public SDBGRefreshInfo refreshInfo { get; set; }
        public SDBGBankAccountData bankAccountData { get; set; }
    }

    public class SDBGBankAccountData
    {
        public SDBGBankAccount[] bankAccounts { get; set; }
    }

    /// <summary>
    /// Returned by GetStatus. TrialExpire is nullable, so a response without a trial date leaves it
    /// null rather than at DateTime.MinValue.
    /// </summary>
    public class GetModuleStatus_Response
    {
        public string NCSAccountNumber { get; set; }
        public string ModuleCode { get; set; }
        public int Status { get; set; }
        public DateTime? TrialExpire { get; set; }
        public string Licence { get; set; }
        public string LicenceMessage { get; set; }
        public string Module_HomePageURL { get; set; }
        public string Module_BillingURL { get; set; }
        public string Module_ActivateURL { get; set; }
        public string SubscriptionStatusMessage { get; set; }
    }
    public class SDBGBankAccount
    {
        public int bankAccountId { get; set; }
        public string accountName { get; set; }
        public string accountNumber { get; set; }
        public decimal currentBalance { get; set; }
        public decimal availableBalance { get; set; }
        public DateTime? lastRefresh { get; set; }
    }

    public class SDBGRefreshInfo
    {
        public string itemAccessStatus { get; set; }
        /// <summary>
        /// Nullable, so a response without this value leaves it null, which tells it apart from
        /// None.
        /// </summary>
        public SDBGUserActionRequiredType? userActionRequiredType { get; set; }
        public string userActionMessage { get; set; }
        public DateTime? lastSuccessRefresh { get; set; }
    }

    /// <summary>
    /// Sent as the body of both transaction searches. Every filter is nullable, and an unset one is
    /// written as JSON null.
    /// </summary>
    public class SDBGTransactionSearch
    {
        public int? bankAccountId { get; set; }
        public DateTime? startDate { get; set; }
        public DateTime? endDate { get; set; }
    }

    public class SDBGTransactionSearchResult
    {
        public SDBGTransactionView[] transactions { get; set; }
    }

    public class SDBGTransactionSearchExtendedResult
    {
        public SDBGTransactionExtendedView[] transactions { get; set; }
    }

    public class SDBGTransactionView
    {
        public int transactionId { get; set; }
        public DateTime? postDate { get; set; }
        public string checkNumber { get; set; }
        public string trnType { get; set; }
        public string trnTypeDescription { get; set; }
        public string category { get; set; }
        public string memo { get; set; }
        public decimal amount { get; set; }
        /// <summary>
        /// May be null, while amount always holds a value, which is zero when the response gives
        /// none.
        /// </summary>
        public decimal? runningBalance { get; set; }
        public string externalId { get; set; }
    }

    /// <summary>
    /// Returned by TransactionSearchExtended. It inherits every field of SDBGTransactionView, so
    /// one JSON object fills the base fields and the extra fields together.
    /// </summary>
    public class SDBGTransactionExtendedView : SDBGTransactionView
    {
        public string transactionCurrencyCode { get; set; }
        public string fileHeader_SenderID { get; set; }
        public string fileHeader_ReceiverID { get; set; }
        public int? fileHeader_FileIDNumber { get; set; }
        public string groupHeader_UltimateReceiverID { get; set; }
        public string groupHeader_OriginatorID { get; set; }
        public string accountHeader_TypeCode { get; set; }
        public decimal? accountHeader_Amount { get; set; }
        public DateTime? valueDate { get; set; }
        public string bankReferenceNumber { get; set; }
        public string customerReferenceNumber { get; set; }
    }

    public class SDBGContentServiceInfo
    {
        public int contentServiceId { get; set; }
        public string contentServiceType { get; set; }
        public string contentServiceName { get; set; }
        public string organizationName { get; set; }
        public string[] regionsServed { get; set; }
    }

    public class SDBGCredentialsForm
    {
        public SDBGCredentialsFormField[] fields { get; set; }
    }

    public class SDBGCredentialsFormField
    {
        public int fieldType { get; set; }
        public string fieldName { get; set; }
        public string displayName { get; set; }
        public string defaultValue { get; set; }
        public string value { get; set; }
        public string[] validValues { get; set; }
        public string[] displayValidValues { get; set; }
    }

    public class SDBGEntityCreate
    {
        public int contentServiceId { get; set; }
        public bool startRefresh { get; set; }
        public SDBGCredentialsFormField[] credentialFields { get; set; }
    }

    public class SDBGEntityUpdateCredentials
    {
        public int entityId { get; set; }
        public SDBGCredentialsFormField[] fields { get; set; }
        public bool startRefresh { get; set; }
    }

    /// <summary>
    /// Values follow declaration order: None is 0, RetryRefresh 1, UpdatePassword 2 and MFA 3.
    /// Inserting or reordering names changes the numbers they stand for.
    /// </summary>
    public enum SDBGUserActionRequiredType
    {
        None
        , RetryRefresh
        , UpdatePassword
        , MFA
    }

    public class SDBGCSType
    {
        public string Key { get; set; }
        public string Name { get; set; }
    }
}
