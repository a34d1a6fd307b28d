/*
 * Serves REST endpoints for SNMP OID vendors, devices and settings. Each endpoint forwards
 * request.Data to a MonSNMPOidWebServiceBL obtained from Session and returns its outcome as a
 * Response. Reads take a filter and return a typed Response through FromBLResult. Saves take one
 * DTO per request, and deletes return an untyped Response through FromResult. Vendor and device
 * deletes take a single id, while setting deletes take a list of ids. None of these endpoints
 * checks the caller's login type, unlike the monitoring-script save.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.SNMP;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.SNMP;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.SNMP;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService
    {
        #region MonSNMPOidVendor

        /// <summary>
        /// Vendors are read with an SNMPVendorFilter, and the business object decides which vendors
        /// match.
        /// </summary>
        public async Task<Response<MonSNMPOidVendorDTO>> GetMonSNMPOidVendorsByFilter(Request<SNMPVendorFilter> request)
        {
            var result = await Session.GetBL<MonSNMPOidWebServiceBL>().GetMonSNMPOidVendorsByFilter(request.Data);
            return Response<MonSNMPOidVendorDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Saves one vendor per call rather than a list, unlike the asset-management saves.
        /// </summary>
        public async Task<Response<MonSNMPOidVendorDTO>> SaveOrUpdateMonSNMPOidVendor(Request<MonSNMPOidVendorDTO> request)
        {
            var result = await Session.GetBL<MonSNMPOidWebServiceBL>().SaveOrUpdateMonSNMPOidVendor(request.Data);
            return Response<MonSNMPOidVendorDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Removes one vendor by integer id. The untyped Response carries only success or failure.
        /// </summary>
        public async Task<Response> DeleteMonSNMPOidVendor(Request<int> request)
        {
            var result = await Session.GetBL<MonSNMPOidWebServiceBL>().DeleteMonSNMPOidVendor(request.Data);
            return Response.FromResult(result);
        }
        #endregion

        #region MonSNMPOidDevice

        /// <summary>
        /// Devices are filtered with their own SNMPDeviceFilter type, separate from the vendor
        /// filter.
        /// </summary>
        public async Task<Response<MonSNMPOidDeviceDTO>> GetMonSNMPOidDevicesByFilter(Request<SNMPDeviceFilter> request)
        {
            var result = await Session.GetBL<MonSNMPOidWebServiceBL>().GetMonSNMPOidDevicesByFilter(request.Data);
            return Response<MonSNMPOidDeviceDTO>.FromBLResult(result);
        }

        public async Task<Response<MonSNMPOidDeviceDTO>> SaveOrUpdateMonSNMPOidDevice(Request<MonSNMPOidDeviceDTO> request)
        {
            var result = await Session.GetBL<MonSNMPOidWebServiceBL>().SaveOrUpdateMonSNMPOidDevice(request.Data);
            return Response<MonSNMPOidDeviceDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Like the vendor delete, this removes exactly one device per request, by id.
        /// </summary>
        public async Task<Response> DeleteMonSNMPOidDevice(Request<int> request)
        {
            var result = await Session.GetBL<MonSNMPOidWebServiceBL>().DeleteMonSNMPOidDevice(request.Data);
            return Response.FromResult(result);
        }
        #endregion

        #region MonSNMPOidSetting

        /// <summary>
        /// Settings are read through an SNMPSettingFilter and returned as typed setting DTOs.
        /// </summary>
        public async Task<Response<MonSNMPOidSettingDTO>> GetMonSNMPOidSettingsByFilter(Request<SNMPSettingFilter> request)
        {
            var result = await Session.GetBL<MonSNMPOidWebServiceBL>().GetMonSNMPOidSettingsByFilter(request.Data);
            return Response<MonSNMPOidSettingDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Saves a single setting DTO. Whether it is created or updated is decided by
        /// SaveOrUpdateMonSNMPOidSetting.
        /// </summary>
        public async Task<Response<MonSNMPOidSettingDTO>> SaveOrUpdateMonSNMPOidSetting(Request<MonSNMPOidSettingDTO> request)
        {
            var result = await Session.GetBL<MonSNMPOidWebServiceBL>().SaveOrUpdateMonSNMPOidSetting(request.Data);
            return Response<MonSNMPOidSettingDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Unlike the vendor and device deletes, this accepts a list of ids, so several settings
        /// can be removed in one request.
        /// </summary>
        public async Task<Response> DeleteMonSNMPOidSetting(Request<List<int>> request)
        {
            var result = await Session.GetBL<MonSNMPOidWebServiceBL>().DeleteMonSNMPOidSetting(request.Data);
            return Response.FromResult(result);
        }
        #endregion

    }
}
