/*
 * Exposes REST endpoints for license sources and for custom-category data, layouts, columns and
 * settings, and each one passes straight through to the business layer. Each method asks Session
 * for a business-logic object through GetBL, awaits one call with request.Data, and turns the
 * outcome into a Response. Reads and saves return a typed Response built by FromBLResult. Deletes
 * return an untyped Response built by FromResult, so a delete hands back no records. No endpoint
 * here inspects the payload or the request ticket before forwarding it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Host.Messages;
using Bradefen.BusinessLogic.WebServices.License;
using Bradefen.BusinessLogic.WebServices.CustomCategory;
using Bradefen.Interfaces.License;
using TaldaLia.Bradefen.WebServices.Entities.License;
using Bradefen.Interfaces.CustomCategory.Filter;
using TaldaLia.Bradefen.WebServices.Entities.CustomCategory;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService
    {
        #region License

        #region LicenseLicenseSource

        /// <summary>
        /// The filter object goes to GetLicenseLicenseSources unchanged, and the business object
        /// decides which license sources match it.
        /// </summary>
        public async Task<Response<AssetManagementLicenseLicenseSourceDTO>> AssetManagementLicenseLicenseSourceByFilter(Request<AssetManagementLicenseLicenseSourceFilter> request)
        {
            var result = await Session.GetBL<AssetManagementLicenseWebServiceBL>().GetLicenseLicenseSources(request.Data);
            return Response<AssetManagementLicenseLicenseSourceDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Takes a whole list, so several license sources can be created or updated in one request.
        /// SaveOrUpdateLicenseLicenseSources decides whether each item is new or existing.
        /// </summary>
        public async Task<Response<AssetManagementLicenseLicenseSourceDTO>> AssetManagementSaveOrUpdateLicenseLicenseSource(Request<List<AssetManagementLicenseLicenseSourceDTO>> request)
        {
            var result = await Session.GetBL<AssetManagementLicenseWebServiceBL>().SaveOrUpdateLicenseLicenseSources(request.Data);
            return Response<AssetManagementLicenseLicenseSourceDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Deletes by a list of integer ids, unlike the custom-category deletes below, which take a
        /// filter object. Only the outcome is reported back, through FromResult.
        /// </summary>
        public async Task<Response> AssetManagementDeleteLicenseLicenseSource(Request<List<int>> request)
        {
            var result = await Session.GetBL<AssetManagementLicenseWebServiceBL>().DeleteLicenseLicenseSources(request.Data);
            return Response.FromResult(result);
        }

        #endregion
        #endregion

        #region CustomCategory

        #region CustomCategoryData

        /// <summary>
        /// Every custom-category endpoint asks Session for the same
        /// AssetManagementCustomCategoryWebServiceBL type on each call. Each record kind gets one
        /// read, one save and one delete.
        /// </summary>
        public async Task<Response<AssetManagementCustomCategoryDataDTO>> AssetManagementGetCustomCategoryDatasByFilter(Request<AssetManagementCustomCategoryDataFilter> request)
        {
            var result = await Session.GetBL<AssetManagementCustomCategoryWebServiceBL>().GetAssetManagementCustomCategoryDatasByFilter(request.Data);
            return Response<AssetManagementCustomCategoryDataDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Saves a list of custom-category data records in one call and returns the typed result,
        /// like the license-source save.
        /// </summary>
        public async Task<Response<AssetManagementCustomCategoryDataDTO>> AssetManagementSaveOrUpdateCustomCategoryDatas(Request<List<AssetManagementCustomCategoryDataDTO>> request)
        {
            var result = await Session.GetBL<AssetManagementCustomCategoryWebServiceBL>().SaveOrUpdateAssetManagementCustomCategoryDatas(request.Data);
            return Response<AssetManagementCustomCategoryDataDTO>.FromBLResult(result);
        }

        /// <summary>
        /// The delete takes the same filter type as the read rather than a list of ids. Which rows
        /// are removed therefore depends on how the business layer applies the filter criteria.
        /// </summary>
        public async Task<Response> AssetManagementDeleteCustomCategoryDatas(Request<AssetManagementCustomCategoryDataFilter> request)
        {
            var result = await Session.GetBL<AssetManagementCustomCategoryWebServiceBL>().DeleteAssetManagementCustomCategoryDatas(request.Data);
            return Response.FromResult(result);
        }

        #endregion

        #region CustomCategoryLayout

        /// <summary>
        /// Layouts follow the same read, save and delete pattern as the data records above. The
        /// filter type is specific to layouts.
        /// </summary>
        public async Task<Response<AssetManagementCustomCategoryLayoutDTO>> AssetManagementGetCustomCategoryLayoutsByFilter(Request<AssetManagementCustomCategoryLayoutFilter> request)
        {
            var result = await Session.GetBL<AssetManagementCustomCategoryWebServiceBL>().GetAssetManagementCustomCategoryLayoutsByFilter(request.Data);
            return Response<AssetManagementCustomCategoryLayoutDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementCustomCategoryLayoutDTO>> AssetManagementSaveOrUpdateCustomCategoryLayouts(Request<List<AssetManagementCustomCategoryLayoutDTO>> request)
        {
            var result = await Session.GetBL<AssetManagementCustomCategoryWebServiceBL>().SaveOrUpdateAssetManagementCustomCategoryLayouts(request.Data);
            return Response<AssetManagementCustomCategoryLayoutDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Layouts are deleted by filter as well, so a filter that matches many layouts affects all
        /// of them, depending on how DeleteAssetManagementCustomCategoryLayouts interprets it.
        /// </summary>
        public async Task<Response> AssetManagementDeleteCustomCategoryLayouts(Request<AssetManagementCustomCategoryLayoutFilter> request)
        {
            var result = await Session.GetBL<AssetManagementCustomCategoryWebServiceBL>().DeleteAssetManagementCustomCategoryLayouts(request.Data);
            return Response.FromResult(result);
        }

        #endregion

        #region CustomCategoryColumn

        /// <summary>
        /// Reads columns with a column-specific filter and wraps the business result in a typed
        /// Response.
        /// </summary>
        public async Task<Response<AssetManagementCustomCategoryColumnDTO>> AssetManagementGetCustomCategoryColumnsByFilter(Request<AssetManagementCustomCategoryColumnFilter> request)
        {
            var result = await Session.GetBL<AssetManagementCustomCategoryWebServiceBL>().GetAssetManagementCustomCategoryColumnsByFilter(request.Data);
            return Response<AssetManagementCustomCategoryColumnDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementCustomCategoryColumnDTO>> AssetManagementSaveOrUpdateCustomCategoryColumns(Request<List<AssetManagementCustomCategoryColumnDTO>> request)
        {
            var result = await Session.GetBL<AssetManagementCustomCategoryWebServiceBL>().SaveOrUpdateAssetManagementCustomCategoryColumns(request.Data);
            return Response<AssetManagementCustomCategoryColumnDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Columns are deleted by filter and not by id. The caller gets only a success or failure
        /// Response.
        /// </summary>
        public async Task<Response> AssetManagementDeleteCustomCategoryColumns(Request<AssetManagementCustomCategoryColumnFilter> request)
        {
            var result = await Session.GetBL<AssetManagementCustomCategoryWebServiceBL>().DeleteAssetManagementCustomCategoryColumns(request.Data);
            return Response.FromResult(result);
        }

        #endregion

        #region CustomCategorySetting

        /// <summary>
        /// Settings follow the same pattern, with their own filter and DTO types.
        /// </summary>
        public async Task<Response<AssetManagementCustomCategorySettingDTO>> AssetManagementGetCustomCategorySettingsByFilter(Request<AssetManagementCustomCategorySettingFilter> request)
        {
            var result = await Session.GetBL<AssetManagementCustomCategoryWebServiceBL>().GetAssetManagementCustomCategorySettingsByFilter(request.Data);
            return Response<AssetManagementCustomCategorySettingDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementCustomCategorySettingDTO>> AssetManagementSaveOrUpdateCustomCategorySettings(Request<List<AssetManagementCustomCategorySettingDTO>> request)
        {
            var result = await Session.GetBL<AssetManagementCustomCategoryWebServiceBL>().SaveOrUpdateAssetManagementCustomCategorySettings(request.Data);
            return Response<AssetManagementCustomCategorySettingDTO>.FromBLResult(result);
        }

        /// <summary>
        /// This is the last filter-based delete in this group. Like the others, it returns no
        /// deleted records.
        /// </summary>
        public async Task<Response> AssetManagementDeleteCustomCategorySettings(Request<AssetManagementCustomCategorySettingFilter> request)
        {
            var result = await Session.GetBL<AssetManagementCustomCategoryWebServiceBL>().DeleteAssetManagementCustomCategorySettings(request.Data);
            return Response.FromResult(result);
        }

        #endregion

        #endregion
    }
}
