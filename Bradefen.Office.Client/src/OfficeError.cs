/*
 * Lists error kinds, grouped by name prefix per operation, with implicit numbers starting at zero,
 * so Unspecified is the default value.
 */
namespace Bradefen.Office.Client
{
    public enum OfficeError
    {
        /// <summary>
        /// Value 0; inserting a member above any other shifts the numbers of all that follow, for
        /// example BadRequest is 1 only while it stays second.
        /// </summary>
        Unspecified,

        BadRequest,

        GetLicense_UnknownHardwareId,
        GetLicense_AllHardwareIdsAreBlocked,
        GetLicense_HardwareIdBlocked,

        RegisterForTrial_LicenseNotValidForTrial,

        ResellerRegister_LicenseNotFound,
        ResellerRegister_AccountAlreadyCreated,

        DalrotiaOTC_LicenseRevoked,
        DalrotiaOTC_UnknownHardwareId,

        ZenvirixUserStatistic_UnknownHardwareId,

        GDataCustomerStatistics_UnknownHardwareId,
        GDataReferenceNumber_UnknownHardwareId,

        CometBackupCustomerStatistic_UnknownHardwareId,
        RmmAccountCreation,

        LicensingManager_NoLicenseForProduct,
        LicensingManager_LicenseForProductExpired,
        LicensingManager_LicenseForProductCountMaximumReached,
        LicensingManager_LicenseForProductInvalidVersion,
        LicensingManager_NoLicenseFileAvailable,
        LicensingManager_LicenseFileIsCorrupt,
        LicensingManager_NoMatchingHardwareIdInLicenseFile,
    }
}
