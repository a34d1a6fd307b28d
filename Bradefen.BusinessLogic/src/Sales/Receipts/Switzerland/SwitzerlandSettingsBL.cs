/*
 * Reads and writes a fixed set of eight Swiss receipt and tax application settings, and maps them
 * to and from a single settings object. Both methods go through one AppSettingsBL built on the
 * caller's session. Each method blocks on that service's asynchronous calls with
 * GetAwaiter().GetResult(). Reading fetches all keys in one call and copies each value into a new
 * object. Updating loads the same keys for update, writes every field back, and then saves them in
 * one step.
 */
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Switzerland;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Settings;

namespace Bradefen.BusinessLogic.Sales.Receipts.Switzerland
{
    public class SwitzerlandSettingsBL : BaseBL
    {
        /// <summary>
        /// Created from the same DAOSession passed to the base class, so settings reads and writes
        /// use the caller's session.
        /// </summary>
        private readonly AppSettingsBL _appSettingsBL;

        public SwitzerlandSettingsBL(DAOSession session) : base(session)
        {
            _appSettingsBL = new AppSettingsBL(session);
        }

        public SwitzerlandSettingsDTO GetSettings()
        {
            // All eight keys are requested in a single call and then read by key, so a key added
            // to the object must also be added to this list.
            SettingsCollection settingsCollection = _appSettingsBL.GetSettings(AppSettingsConst.CommercialRoundCH,
                AppSettingsConst.SwissRounding,
                AppSettingsConst.ESRActive,
                AppSettingsConst.IsChangingEsrAfterSupplierInvoiceClosedPossible,
                AppSettingsConst.ReceiptInvoiceEsrSwapIdsInReferenceLine,
                AppSettingsConst.TaxActivateAdditionalBasicVatCodes,
                AppSettingsConst.SalesToForeignCountriesTaxIdentificationNumber,
                AppSettingsConst.PurchasesFromForeignCountriesTaxIdentificationNumber).GetAwaiter().GetResult();
            SwitzerlandSettingsDTO settingsDTO = new SwitzerlandSettingsDTO();
            settingsDTO.CommercialRoundCH = settingsCollection.GetBool(AppSettingsConst.CommercialRoundCH);
            // The stored integer is cast straight to the SwissRounding enum. C# does not
            // range-check enum casts, so a stored value with no named member passes through as is.
            settingsDTO.SwissRounding = (Interfaces.Sales.Receipts.Switzerland.SwissRounding)settingsCollection.GetInt(AppSettingsConst.SwissRounding).Value;
            settingsDTO.ESRActive = settingsCollection.GetBool(AppSettingsConst.ESRActive);
            settingsDTO.IsChangingEsrAfterSupplierInvoiceClosedPossible = settingsCollection.GetBool(AppSettingsConst.IsChangingEsrAfterSupplierInvoiceClosedPossible);
            settingsDTO.ReceiptInvoiceEsrSwapIdsInReferenceLine = settingsCollection.GetBool(AppSettingsConst.ReceiptInvoiceEsrSwapIdsInReferenceLine);
            // The stored key TaxActivateAdditionalBasicVatCodes fills the property
            // TaxActivateOwnVatCodeForSupplier. UpdateSettings keeps the same pairing, so both
            // places must change together.
            settingsDTO.TaxActivateOwnVatCodeForSupplier = settingsCollection.GetBool(AppSettingsConst.TaxActivateAdditionalBasicVatCodes);
            settingsDTO.SalesToForeignCountriesTaxIdentificationNumber = settingsCollection.GetString(AppSettingsConst.SalesToForeignCountriesTaxIdentificationNumber);
            settingsDTO.PurchasesFromForeignCountriesTaxIdentificationNumber = settingsCollection.GetString(AppSettingsConst.PurchasesFromForeignCountriesTaxIdentificationNumber);

            return settingsDTO;
        }

        public void UpdateSettings(SwitzerlandSettingsDTO settings)
        {
            // Loads exactly the keys that GetSettings reads, so a round trip of GetSettings
            // followed by UpdateSettings writes back every value it read.
            UpdateSettingsCollection updateSettingsCollection = _appSettingsBL.GetSettingsForUpdate(AppSettingsConst.CommercialRoundCH,
                AppSettingsConst.SwissRounding,
                 AppSettingsConst.ESRActive,
                 AppSettingsConst.IsChangingEsrAfterSupplierInvoiceClosedPossible,
                 AppSettingsConst.ReceiptInvoiceEsrSwapIdsInReferenceLine,
                 AppSettingsConst.TaxActivateAdditionalBasicVatCodes,
                 AppSettingsConst.SalesToForeignCountriesTaxIdentificationNumber,
                 AppSettingsConst.PurchasesFromForeignCountriesTaxIdentificationNumber).GetAwaiter().GetResult();

            updateSettingsCollection.UpdateBool(AppSettingsConst.CommercialRoundCH, settings.CommercialRoundCH);
            // The reverse of the enum cast in GetSettings, so the stored value is the enum's
            // underlying integer.
            updateSettingsCollection.UpdateInt(AppSettingsConst.SwissRounding, (int)settings.SwissRounding);
            updateSettingsCollection.UpdateBool(AppSettingsConst.ESRActive, settings.ESRActive);
            updateSettingsCollection.UpdateBool(AppSettingsConst.IsChangingEsrAfterSupplierInvoiceClosedPossible, settings.IsChangingEsrAfterSupplierInvoiceClosedPossible);
            updateSettingsCollection.UpdateBool(AppSettingsConst.ReceiptInvoiceEsrSwapIdsInReferenceLine, settings.ReceiptInvoiceEsrSwapIdsInReferenceLine);
            updateSettingsCollection.UpdateBool(AppSettingsConst.TaxActivateAdditionalBasicVatCodes, settings.TaxActivateOwnVatCodeForSupplier);
            updateSettingsCollection.UpdateString(AppSettingsConst.SalesToForeignCountriesTaxIdentificationNumber, settings.SalesToForeignCountriesTaxIdentificationNumber);
            updateSettingsCollection.UpdateString(AppSettingsConst.PurchasesFromForeignCountriesTaxIdentificationNumber, settings.PurchasesFromForeignCountriesTaxIdentificationNumber);

            // The Update calls above only stage values in the collection. They are persisted here,
            // and the caller blocks until the save completes.
            updateSettingsCollection.SaveSettings().GetAwaiter().GetResult();
        }
    }
}
