/*
 * Handles SNMP OID classes on the partial BradefenRestService: listing all of them, listing those
 * of one SNMP detail, saving one or a list, and deleting by SNMP detail id. Each method takes
 * AssetManagementSNMPOidClassWebServiceBL from the Session and forwards request.Data unchanged.
 * Reads pass their list and an error text to Response.Determine. Writes wrap the BL Result with
 * FromBLResult or Response.FromResult, depending on whether a response type is carried.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService
    {
        /// <summary>
        ///     Loads SNMPOidClass
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Validation(Type = typeof(Request))]
        public async Task<Response<AssetManagementSNMPOidClassDTO>> GetAllAssetManagementSNMPOidClasses(Request request)
        {
            IList<AssetManagementSNMPOidClassDTO> assetManagementSNMPOidClasses = await this.Session.GetBL<AssetManagementSNMPOidClassWebServiceBL>()
                .GetAllAssetManagementSNMPOidClasses();
            return Response<AssetManagementSNMPOidClassDTO>.Determine(assetManagementSNMPOidClasses, "Could not get a SNMP OidClass");
        }

        [Validation(Type = typeof(Request<int>))]
        public async Task<Response<AssetManagementSNMPOidClassDTO>> GetAllAssetManagementSNMPOidClassBySNMPDetailId(Request<int> request)
        {
            // request.Data is the SNMP detail id used to select the OID classes.
            IList<AssetManagementSNMPOidClassDTO> assetManagementSNMPOidClasses = await this.Session.GetBL<AssetManagementSNMPOidClassWebServiceBL>()
                .GetAllAssetManagementSNMPOidClassBySNMPDetailId(request.Data);
            return Response<AssetManagementSNMPOidClassDTO>.Determine(assetManagementSNMPOidClasses, "Could not get a SNMP OidClass for the Customer I3D");
        }

        /// <summary>
        ///     Save a existing SNMPOidClass
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Validation(Type = typeof(Request<AssetManagementSNMPOidClassDTO>))]
        public async Task<Response<AssetManagementSNMPOidClassDTO>> SaveAssetManagementSNMPOidClass(
            Request<AssetManagementSNMPOidClassDTO> request)
        {
            Result<AssetManagementSNMPOidClassDTO> blResult = await this.Session.GetBL<AssetManagementSNMPOidClassWebServiceBL>()
                .SaveAssetManagementSNMPOidClass(request.Data);

            return Response<AssetManagementSNMPOidClassDTO>.FromBLResult(blResult);
        }


        /// <summary>
        /// The whole list is sent in one business call. That call returns a plain Result without
        /// DTOs, so the endpoint answers with an untyped Response.
        /// </summary>
        [Validation(Type = typeof(Request<List<AssetManagementSNMPOidClassDTO>>))]
        public async Task<Response> SaveAssetManagementSnmpOidClassList(
            Request<List<AssetManagementSNMPOidClassDTO>> request)
        {
            Result blResult = await this.Session.GetBL<AssetManagementSNMPOidClassWebServiceBL>()
                .SaveAssetManagementSnmpOidClassList(request.Data);

            return Response.FromResult(blResult);
        }

        /// <summary>
        /// request.Data is passed to the business delete as the SNMP detail id.
        /// </summary>
        [Validation(Type = typeof(Request<int>))]
        public async Task<Response<bool>> DeleteAssetManagementSNMPOidClassFromSNMPDetailId(
            Request<int> request)
        {
            Result blResult = await this.Session.GetBL<AssetManagementSNMPOidClassWebServiceBL>()
                .DeleteAssetManagementSNMPOidClassFromSNMPDetailId(request.Data);

            // The untyped Result is wrapped into a Response<bool> through the generic
            // FromBLResult, unlike the list save above, which uses Response.FromResult.
            return Response<bool>.FromBLResult(blResult);
        }
    }
}
