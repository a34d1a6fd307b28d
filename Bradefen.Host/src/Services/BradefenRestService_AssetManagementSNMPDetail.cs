/*
 * Serves SNMP detail records through the partial BradefenRestService: listing all of them, listing
 * them by customer or by a filter request, listing the custom device types in use, saving a
 * detail, setting its custom device type or name, and deleting one by id. Every method resolves
 * AssetManagementSNMPDetailWebServiceBL from the Session and forwards the request data. Only the
 * customer and filter reads first resolve the logged-in user from the request ticket and pass it
 * along. List results go through Response.Determine with an error text, and BL Results go through
 * FromBLResult or Response.FromResult.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.RestRequests;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService
    {
        /// <summary>
        ///     Loads SNMPDetail
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Validation(Type = typeof(Request))]
        public async Task<Response<AssetManagementSNMPDetailDTO>> GetAllAssetManagementSNMPDetails(Request request)
        {
            IList<AssetManagementSNMPDetailDTO> assetManagementSNMPDetails = await this.Session.GetBL<AssetManagementSNMPDetailWebServiceBL>()
                .GetAllAssetManagementSNMPDetails();
            return Response<AssetManagementSNMPDetailDTO>.Determine(assetManagementSNMPDetails, "Could not get a SNMP Detail");
        }

        /// <summary>
        ///     Loads all CustomDeviceTypes of the SNMPDetails
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Validation(Type = typeof(Request))]
        public async Task<Response<string>> AssetManagementGetAllSnmpDetailCustomDeviceTypes(Request request)
        {
            // The business layer returns a Result holding a List<string>. It is wrapped by
            // Response<string>.FromBLResult, whose element type is string rather than a DTO.
            Result<List<string>> blResult = await this.Session.GetBL<AssetManagementSNMPDetailWebServiceBL>()
                .GetAllSnmpDetailCustomDeviceTypes();

            return Response<string>.FromBLResult(blResult);
        }

        [Validation(Type = typeof(Request<int>))]
        public async Task<Response<AssetManagementSNMPDetailDTO>> GetAllAssetManagementSNMPDetailByCustomer(Request<int> request)
        {
            // The user is looked up from request.Ticket before the query because the business call
            // takes that user as an argument next to the customer I3D.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            IList<AssetManagementSNMPDetailDTO> assetManagementSNMPDetails = await this.Session.GetBL<AssetManagementSNMPDetailWebServiceBL>()
                .GetAllAssetManagementSNMPDetailByCustomer(request.Data, loggedInUser);
            return Response<AssetManagementSNMPDetailDTO>.Determine(assetManagementSNMPDetails, "Could not get a SNMP Detail for the Customer I3D");
        }

        [Validation(Type = typeof(Request<GetAllAssetManagementSNMPDetailByCustomerRequest>))]
        public async Task<Response<AssetManagementSNMPDetailDTO>> GetAllAssetManagementSNMPDetailByFilter(Request<GetAllAssetManagementSNMPDetailByCustomerRequest> request)
        {
            // request.Data bundles a Filter and a LoadInfo. Both go to the business layer along
            // with the user resolved from the ticket, and the response uses the same error text as
            // the customer lookup.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            var assetManagementSNMPDetails = await this.Session.GetBL<AssetManagementSNMPDetailWebServiceBL>()
                .GetAllAssetManagementSNMPDetailByFilter(request.Data.Filter, request.Data.LoadInfo, loggedInUser);
            return Response<AssetManagementSNMPDetailDTO>.Determine(assetManagementSNMPDetails, "Could not get a SNMP Detail for the Customer I3D");
        }

        /// <summary>
        ///     Save a existing SNMPDetail
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Validation(Type = typeof(Request<AssetManagementSNMPDetailDTO>))]
        public async Task<Response<AssetManagementSNMPDetailDTO>> SaveAssetManagementSNMPDetail(
            Request<AssetManagementSNMPDetailDTO> request)
        {
            // The DTO is saved as a whole. The methods below change only the custom device type or
            // name.
            Result<AssetManagementSNMPDetailDTO> blResult = await this.Session.GetBL<AssetManagementSNMPDetailWebServiceBL>()
                .SaveAssetManagementSNMPDetail(request.Data);

            return Response<AssetManagementSNMPDetailDTO>.FromBLResult(blResult);
        }

        /// <summary>
        ///     Sets the CustomDeviceType of the AssetManagementSNMPDetailI3D
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Validation(Type = typeof(Request<SetSNMPDetailCustomDeviceTypeRequest>))]
        public async Task<Response<AssetManagementSNMPDetailDTO>> AssetManagementSetSNMPDetailCustomDeviceType(Request<SetSNMPDetailCustomDeviceTypeRequest> request)
        {
            // Only the detail I3D and the new CustomDeviceType are sent, not a full DTO, and the
            // answer is a Result typed on the SNMP detail DTO.
            Result<AssetManagementSNMPDetailDTO> blResult = await this.Session.GetBL<AssetManagementSNMPDetailWebServiceBL>()
                .AssetManagementSetSNMPDetailCustomDeviceType(request.Data.AssetManagementSNMPDetailI3D, request.Data.CustomDeviceType);

            return Response<AssetManagementSNMPDetailDTO>.FromBLResult(blResult);
        }

        /// <summary>
        ///     Sets the CustomDeviceName of the AssetManagementSNMPDetailI3D
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Validation(Type = typeof(Request<SetSNMPDetailCustomDeviceTypeRequest>))]
        public async Task<Response<AssetManagementSNMPDetailDTO>> AssetManagementSetSNMPDetailCustomDeviceName(Request<SetSNMPDetailCustomDeviceTypeRequest> request)
        {
            // The name setter reuses SetSNMPDetailCustomDeviceTypeRequest, so the new device name
            // is read from its CustomDeviceType field and passed to the business layer as the
            // name.
            Result<AssetManagementSNMPDetailDTO> blResult = await this.Session.GetBL<AssetManagementSNMPDetailWebServiceBL>()
                .AssetManagementSetSNMPDetailCustomDeviceName(request.Data.AssetManagementSNMPDetailI3D, request.Data.CustomDeviceType);

            return Response<AssetManagementSNMPDetailDTO>.FromBLResult(blResult);
        }

        [Validation(Type = typeof(Request<int>))]
        public async Task<Response> DeleteAssetManagementSNMPDetailById(Request<int> request)
        {
            // The delete returns a plain Result, which Response.FromResult converts into an
            // untyped Response.
            Result blResult = await this.Session.GetBL<AssetManagementSNMPDetailWebServiceBL>()
                .DeleteAssetManagementSNMPDetailById(request.Data);

            return Response.FromResult(blResult);
        }
    }
}
