/*
 * Reads and writes eight license-related application settings, mapping between them and a single
 * ProductLifecycleSettingsDTO. Both public methods work through an AppSettingsBL built on the same
 * DAOSession, and both block synchronously on its asynchronous calls. GetSettings turns missing
 * numeric values into zero, while UpdateSettings loads the same keys for update, overwrites each
 * one from the DTO, then saves them in one call.
 */
#nullable enable
using TaldaLia.Bradefen.WebServices.Entities.Finances.PaymentLifecycle;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Finances;

public class ProductLifecycleBL : BaseBL
{
    private readonly AppSettingsBL _appSettingsBL;

    public ProductLifecycleBL(DAOSession session)
        : base(session)
    {
        // The helper gets the session passed to this instance, so settings work runs on the same
        // session as the base business logic.
        _appSettingsBL = new AppSettingsBL(session);
    }

    public ProductLifecycleSettingsDTO GetSettings()
    {
        // The key list must match the one in UpdateSettings. A new setting needs adding to both
        // lists and to both mappings. GetAwaiter().GetResult() blocks the caller until the load
        // finishes and rethrows any failure directly.
        var settingsCollection = _appSettingsBL.GetSettings(AppSettingsConst.SpecialAgreementForLicenseeArticles,
            AppSettingsConst.CustomerIsLicenseeReceiver,
            AppSettingsConst.LicenseReminderFromDate, AppSettingsConst.DaysToTolerate,
            AppSettingsConst.ShouldDifferentEmployeeBeSelected, AppSettingsConst.DifferentSelectedEmployee,
            AppSettingsConst.ShouldDifferentEmployeeBeUsedForAllLicenses,
            AppSettingsConst.LicenseEmailTemplateBody).GetAwaiter().GetResult();

        // Numeric settings that come back null fall back to 0. For example, an unstored
        // DaysToTolerate yields GetInt null, so the DTO gets 0.
        return new ProductLifecycleSettingsDTO
        {
            SpecialAgreementForLicenseeArticles =
                settingsCollection.GetInt(AppSettingsConst.SpecialAgreementForLicenseeArticles) ?? 0,
            CustomerIsLicenseeReceiver =
                settingsCollection.GetBool(AppSettingsConst.CustomerIsLicenseeReceiver),
            LicenseReminderFromDate =
                (double)(settingsCollection.GetDecimal(AppSettingsConst.LicenseReminderFromDate) ?? 0),
            DaysToTolerate = settingsCollection.GetInt(AppSettingsConst.DaysToTolerate) ?? 0,
            ShouldDifferentEmployeeBeSelected =
                settingsCollection.GetBool(AppSettingsConst.ShouldDifferentEmployeeBeSelected),
            DifferentSelectedEmployee =
                settingsCollection.GetInt(AppSettingsConst.DifferentSelectedEmployee) ?? 0,
            ShouldDifferentEmployeeBeUsedForAllLicenses =
                settingsCollection.GetBool(AppSettingsConst.ShouldDifferentEmployeeBeUsedForAllLicenses),
            LicenseEmailTemplateBody =
                settingsCollection.GetLargeString(AppSettingsConst.LicenseEmailTemplateBody)
        };
    }

    public void UpdateSettings(ProductLifecycleSettingsDTO settings)
    {
        // The same keys are fetched through the update path so each Update call below has a loaded
        // entry to overwrite.
        var appSettings = _appSettingsBL.GetSettingsForUpdate(AppSettingsConst.SpecialAgreementForLicenseeArticles,
            AppSettingsConst.CustomerIsLicenseeReceiver,
            AppSettingsConst.LicenseReminderFromDate, AppSettingsConst.DaysToTolerate,
            AppSettingsConst.ShouldDifferentEmployeeBeSelected, AppSettingsConst.DifferentSelectedEmployee,
            AppSettingsConst.ShouldDifferentEmployeeBeUsedForAllLicenses,
            AppSettingsConst.LicenseEmailTemplateBody).GetAwaiter().GetResult();

        appSettings.UpdateInt(AppSettingsConst.SpecialAgreementForLicenseeArticles,
            settings.SpecialAgreementForLicenseeArticles);
        appSettings.UpdateBool(AppSettingsConst.CustomerIsLicenseeReceiver,
            settings.CustomerIsLicenseeReceiver);
        appSettings.UpdateDecimal(AppSettingsConst.LicenseReminderFromDate,
            settings.LicenseReminderFromDate);
        appSettings.UpdateInt(AppSettingsConst.DaysToTolerate, settings.DaysToTolerate);
        appSettings.UpdateBool(AppSettingsConst.ShouldDifferentEmployeeBeSelected,
            settings.ShouldDifferentEmployeeBeSelected);
        appSettings.UpdateBool(AppSettingsConst.ShouldDifferentEmployeeBeUsedForAllLicenses,
            settings.ShouldDifferentEmployeeBeUsedForAllLicenses);
        appSettings.UpdateInt(AppSettingsConst.DifferentSelectedEmployee, settings.DifferentSelectedEmployee);
        appSettings.UpdateLargeString(AppSettingsConst.LicenseEmailTemplateBody,
            settings.LicenseEmailTemplateBody);
        // Persistence happens in this single save, awaited synchronously. The method returns only
        // after the save completes or throws.
        appSettings.SaveSettings().GetAwaiter().GetResult();
    }
}
