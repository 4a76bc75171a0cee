/*
 * Declares SDBGRefreshStatus with explicit values 0 to 8. The explicit numbers keep each code
 * fixed if members are reordered, and codes 1, 4 and 8 start with SUCCESS.
 */
namespace QUAVOVEX.Platform.Common.SDBG.Models
{
    public enum SDBGRefreshStatus
    {
        STATUS_UNKNOWN = 0,
        SUCCESS_NEXT_REFRESH_SCHEDULED = 1,
        REFRESH_ALREADY_IN_PROGRESS = 2,
        UNSUPPORTED_OPERATION_FOR_SHARED_ITEM = 3,
        SUCCESS_START_REFRESH = 4,
        ITEM_CANNOT_BE_REFRESHED = 5,
        ALREADY_REFRESHED_RECENTLY = 6,
        UNSUPPORTED_OPERATION_FOR_CUSTOM_ITEM = 7,
        SUCCESS_REFRESH_WAIT_FOR_MFA = 8
    }

}
