using System.Collections.Generic;
using System.Threading.Tasks;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using Bradefen.Interfaces.Dalrotia;
using Bradefen.BusinessLogic.Dalrotia;
using Bradefen.Data.Entities.Dalrotia;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Dalrotia
{
    /// <summary>
    /// Web service facade over Dalrotia license logic; every method creates a new business object on
    /// the shared session and only maps between transfer objects and entities.
    /// </summary>
    public class AssetManagementDalrotiaLicenseInformationWebServiceBL : BaseBL
    {
        public AssetManagementDalrotiaLicenseInformationWebServiceBL(DAOSession session)
            : base(session)
        {
        }

        /// <summary>
        ///     Gets all distinct Dalrotia Msp Assigned Customer Ids By I3D
        /// </summary>
        /// <returns>List of int</returns>
        public async Task<Result<List<int>>> GetMspCustomerI3Ds()
        {
            // No mapping is needed because the business layer already returns plain ids.
            return await new AssetManagementDalrotiaLicenseInformationBL(Session).GetMspCustomerI3Ds();
        }

        /// <summary>
        ///     Has any valid Dalrotia License
        /// </summary>
        /// <returns>Bool</returns>
        public async Task<Result<bool>> HasAnyValidDalrotiaLicense()
        {
            return await new AssetManagementDalrotiaLicenseInformationBL(Session).HasAnyValidDalrotiaLicense();
        }

        /// <summary>
        ///     Gets an Dalrotia License Informations
        /// </summary>
        /// <param name="filter">DalrotiaLicenseInformationFilter</param>
        /// <returns>List of AssetManagementDalrotiaLicenseInformation</returns>
        public async Task<Result<List<AssetManagementDalrotiaLicenseInformationDTO>>> GetDalrotiaLicenseInformationList(DalrotiaLicenseInformationFilter filter)
        {
            // The business method is named GetDalrotiaLicenseInformationsByFilter, unlike this
            // wrapper's name.
            var result = await new AssetManagementDalrotiaLicenseInformationBL(Session).GetDalrotiaLicenseInformationsByFilter(filter);

            // The whole Result is mapped here rather than only its data, so the status and message
            // depend on a Result to Result mapping being configured.
            return ObjectMapper.Map<Result<List<AssetManagementDalrotiaLicenseInformation>>, Result<List<AssetManagementDalrotiaLicenseInformationDTO>>>(result);
        }

        /// <summary>
        ///     Gets IsEmail In Any Dalrotia License
        /// </summary>
        /// <param name="email">string</param>
        /// <param name="otc">string</param>
        /// <returns>Result</returns>
        public async Task<Result<bool>> IsEmailInAnyDalrotiaLicense(string email, string otc)
        {
            // Both arguments are passed through unchecked; null or empty values are left to the
            // business layer.
            return await new AssetManagementDalrotiaLicenseInformationBL(Session).IsEmailInAnyDalrotiaLicense(email, otc);
        }

        /// <summary>
        ///     Save Or Update Dalrotia License Informations
        /// </summary>
        /// <param name="configurations">AssetManagementDalrotiaLicenseInformation</param>
        /// <returns>AssetManagementDalrotiaLicenseInformation</returns>
        public async Task<Result<AssetManagementDalrotiaLicenseInformationDTO>> SaveOrUpdateDalrotiaLicenseInformations(AssetManagementDalrotiaLicenseInformationDTO configurations)
        {
            // The transfer object is mapped to a new entity, and the saved entity that comes back
            // is mapped again, so values set during the save, such as keys, reach the caller.
            var result = await new AssetManagementDalrotiaLicenseInformationBL(Session).SaveOrUpdateDalrotiaLicenseInformations(ObjectMapper.Map<AssetManagementDalrotiaLicenseInformationDTO, AssetManagementDalrotiaLicenseInformation>(configurations));

            return ObjectMapper.Map<Result<AssetManagementDalrotiaLicenseInformation>, Result<AssetManagementDalrotiaLicenseInformationDTO>>(result);
        }

        /// <summary>
        ///     Gets UpdateDeviceDalrotiaLicenseHash
        /// </summary>
        /// <param name="licenseHash">AssetManagementDalrotiaDeviceInformation </param>
        /// <returns>result</returns>
        public async Task<Result> UpdateDeviceDalrotiaLicenseHash(List<AssetManagementDalrotiaDeviceInformationDTO> licenseHash)
        {
            // The list is mapped as a whole; an empty list is passed on as an empty list and
            // handled by the business layer.
            var result = await new AssetManagementDalrotiaLicenseInformationBL(Session).UpdateDeviceDalrotiaLicenseHash(ObjectMapper.Map<List<AssetManagementDalrotiaDeviceInformationDTO>, List<AssetManagementDalrotiaDeviceInformation>>(licenseHash));

            return result;
        }

        /// <summary>
        ///     Deletes an Dalrotia Device Information By Filter
        /// </summary>
        /// <param name="filter">AssetManagementDalrotiaDeviceInformationFilter</param>
        /// <returns>Result</returns>
        public async Task<Result> DeleteDalrotiaDeviceInformationByFilter(AssetManagementDalrotiaDeviceInformationFilter filter)
        {
            // The business method is named DeleteDalrotiaDeviceInformation; this wrapper adds only
            // the ByFilter suffix.
            var result = await new AssetManagementDalrotiaLicenseInformationBL(Session).DeleteDalrotiaDeviceInformation(filter);

            return result;
        }

        /// <summary>
        ///     Gets an Dalrotia Devices With LicenseHashs
        /// </summary>
        /// <param name="filter">AssetManagementDalrotiaDeviceInformationFilter</param>
        /// <returns>List of AssetManagementDalrotiaDeviceInformation</returns>
        public async Task<Result<IList<AssetManagementDalrotiaDeviceInformationDTO>>> GetDalrotiaDevicesWithLicenseHashes(AssetManagementDalrotiaDeviceInformationFilter filter)
        {
            var result = await new AssetManagementDalrotiaLicenseInformationBL(Session).GetDalrotiaDevicesWithLicenseHash(filter);

            // The mapping is declared on IList, so a profile for the IList form of the Result is
            // needed, not only for List.
            return ObjectMapper.Map<Result<IList<AssetManagementDalrotiaDeviceInformation>>, Result<IList<AssetManagementDalrotiaDeviceInformationDTO>>>(result);
        }

        /// <summary>
        ///     Deletes an Dalrotia License Informations
        /// </summary>
        /// <param name="filter">DalrotiaLicenseInformationFilter</param>
        /// <returns>Result</returns>
        public async Task<Result> DeleteDalrotiaLicenseInformations(DalrotiaLicenseInformationFilter filter)
        {
            var result = await new AssetManagementDalrotiaLicenseInformationBL(Session).DeleteDalrotiaLicenseInformations(filter);

            return result;
        }

        /// <summary>
        ///     Gets an Dalrotia License Hashs
        /// </summary>
        /// <param name="filter">DalrotiaLicenseHashFilter</param>
        /// <returns>List of AssetManagementDalrotiaLicenseHash</returns>
        public async Task<Result<List<AssetManagementDalrotiaLicenseHashDTO>>> GetDalrotiaLicenseHashList(DalrotiaLicenseHashFilter filter)
        {
            // Note the singular "Hashs" spelling in the business method name, which the wrapper's
            // name does not share.
            var result = await new AssetManagementDalrotiaLicenseInformationBL(Session).GetDalrotiaLicenseHashsByFilter(filter);

            return ObjectMapper.Map<Result<List<AssetManagementDalrotiaLicenseHash>>, Result<List<AssetManagementDalrotiaLicenseHashDTO>>>(result);
        }

        /// <summary>
        ///     Save Or Update Dalrotia License Hashs
        /// </summary>
        /// <param name="configurations">List of AssetManagementDalrotiaLicenseHash</param>
        /// <returns>List of AssetManagementDalrotiaLicenseHash</returns>
        public async Task<Result<List<AssetManagementDalrotiaLicenseHashDTO>>> SaveOrUpdateDalrotiaLicenseHashs(List<AssetManagementDalrotiaLicenseHashDTO> configurations)
        {
            // Save and return both travel through Result mappings, so the returned list mirrors
            // the persisted entities, not the input list.
            var result = await new AssetManagementDalrotiaLicenseInformationBL(Session).SaveOrUpdateDalrotiaLicenseHashs(ObjectMapper.Map<List<AssetManagementDalrotiaLicenseHashDTO>, List<AssetManagementDalrotiaLicenseHash>>(configurations));

            return ObjectMapper.Map<Result<List<AssetManagementDalrotiaLicenseHash>>, Result<List<AssetManagementDalrotiaLicenseHashDTO>>>(result);
        }

        /// <summary>
        ///     Deletes an Dalrotia License Hashs
        /// </summary>
        /// <param name="filter">DalrotiaLicenseHashFilter</param>
        /// <returns>Result</returns>
        public async Task<Result> DeleteDalrotiaLicenseHashs(DalrotiaLicenseHashFilter filter)
        {
            var result = await new AssetManagementDalrotiaLicenseInformationBL(Session).DeleteDalrotiaLicenseHashs(filter);

            return result;
        }
    }
}
