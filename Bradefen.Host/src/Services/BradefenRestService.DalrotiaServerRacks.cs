/*
 * Exposes the Dalrotia pricing, configuration and license, network scan host and port, and server
 * rack parts of the REST service as async pass-through endpoints. Each method asks Session.GetBL
 * for a business object of a fixed type, awaits one of its methods with request.Data (or with
 * nothing, or with two members of it), and wraps the awaited value in a Response. Calls that
 * return a value go through Response<T>.FromBLResult, and the rest go through the non-generic
 * Response.FromResult. No method here catches exceptions, checks input or keeps state between
 * calls, so validation and error reporting come from the business objects and the Response
 * factories.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Dalrotia;
using Bradefen.BusinessLogic.WebServices.NMap;
using Bradefen.BusinessLogic.WebServices.ServerRack;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Dalrotia;
using Bradefen.Interfaces.NMap;
using Bradefen.Interfaces.ServerRack;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using TaldaLia.Bradefen.WebServices.Entities.NMap;
using TaldaLia.Bradefen.WebServices.Entities.ServerRack;
using TaldaLia.Bradefen.WebServices.RestRequests.Dalrotia;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        /// <summary>
        /// The whole request.Data is handed over as one DTO rather than as a list, unlike the
        /// network scan and server rack saves further down. The awaited value is wrapped with
        /// FromBLResult under the same DTO type.
        /// </summary>
        public async Task<Response<AssetManagementDalrotiaCustomerPricesDTO>> SaveOrUpdateDalrotiaCustomerPrices(Request<AssetManagementDalrotiaCustomerPricesDTO> request)
        {
            return Response<AssetManagementDalrotiaCustomerPricesDTO>.FromBLResult(await Session
                .GetBL<AssetManagementDalrotiaCustomerPricesWebServiceBL>()
                .SaveOrUpdateDalrotiaCustomerPrices(request.Data));
        }

        /// <summary>
        /// Takes the same filter type as DeleteDalrotiaCustomerPricesByFilter below, and the filter
        /// goes to the business object unchanged.
        /// </summary>
        public async Task<Response<AssetManagementDalrotiaCustomerPricesDTO>> GetDalrotiaCustomerPricesByFilter(Request<AssetManagementDalrotiaCustomerPricesFilter> request)
        {
            return Response<AssetManagementDalrotiaCustomerPricesDTO>.FromBLResult(await Session
                .GetBL<AssetManagementDalrotiaCustomerPricesWebServiceBL>()
                .GetDalrotiaCustomerPricesByFilter(request.Data));
        }

        /// <summary>
        /// The only delete in this class that is wrapped as Response&lt;int&gt; through
        /// FromBLResult. Every other delete uses the non-generic Response.FromResult, so only
        /// callers of this endpoint get an int back.
        /// </summary>
        public async Task<Response<int>> DeleteDalrotiaCustomerPricesByFilter(Request<AssetManagementDalrotiaCustomerPricesFilter> request)
        {
            return Response<int>.FromBLResult(await Session
                .GetBL<AssetManagementDalrotiaCustomerPricesWebServiceBL>()
                .DeleteDalrotiaCustomerPricesByFilter(request.Data));
        }

        /// <summary>
        /// Uses the configuration business object, the same type as the two configuration endpoints
        /// that follow, not the license one.
        /// </summary>
        public async Task<Response<AssetManagementDalrotiaHasDalrotiaDTO>> AssetManagementHaveDevicesDalrotia(Request<List<int>> request)
        {
            // The request is a list of ints passed to HasDalrotia as is. Empty or duplicate entries
            // are handled, if at all, by the business logic.
            return Response<AssetManagementDalrotiaHasDalrotiaDTO>.FromBLResult(await Session
                .GetBL<AssetManagementDalrotiaConfigurationWebServiceBL>()
                .HasDalrotia(request.Data));
        }

        /// <summary>
        /// A list of configuration DTOs goes in, while the response is typed by the single DTO
        /// type. How the list maps onto that result is decided by the business object.
        /// </summary>
        public async Task<Response<AssetManagementDalrotiaConfigurationDTO>> SaveOrUpdateDalrotiaConfigurations(Request<List<AssetManagementDalrotiaConfigurationDTO>> request)
        {
            return Response<AssetManagementDalrotiaConfigurationDTO>.FromBLResult(await Session
                .GetBL<AssetManagementDalrotiaConfigurationWebServiceBL>()
                .SaveOrUpdateDalrotiaConfigurations(request.Data));
        }

        /// <summary>
        /// The delete by filter is wrapped by Response.FromResult, so no payload type is declared
        /// to the caller.
        /// </summary>
        public async Task<Response> DeleteDalrotiaConfigurations(Request<DalrotiaConfigurationFilter> request)
        {
            return Response.FromResult(await Session
                .GetBL<AssetManagementDalrotiaConfigurationWebServiceBL>()
                .DeleteDalrotiaConfigurations(request.Data));
        }

        /// <summary>
        /// The endpoint name ends in Informations, while the business method is
        /// GetDalrotiaLicenseInformationList. The filter passes through unchanged.
        /// </summary>
        public async Task<Response<AssetManagementDalrotiaLicenseInformationDTO>> GetDalrotiaLicenseInformations(Request<DalrotiaLicenseInformationFilter> request)
        {
            return Response<AssetManagementDalrotiaLicenseInformationDTO>.FromBLResult(await Session
                .GetBL<AssetManagementDalrotiaLicenseInformationWebServiceBL>()
                .GetDalrotiaLicenseInformationList(request.Data));
        }

        /// <summary>
        /// The non-generic Request carries no data type and is never read. The business call takes
        /// no arguments, so its result cannot vary with the request body.
        /// </summary>
        public async Task<Response<int>> GetMspCustomerI3Ds(Request request)
        {
            return Response<int>.FromBLResult(await Session
                .GetBL<AssetManagementDalrotiaLicenseInformationWebServiceBL>()
                .GetMspCustomerI3Ds());
        }

        /// <summary>
        /// Has the same shape as GetMspCustomerI3Ds: the request is ignored and the bool comes
        /// straight from the license business object.
        /// </summary>
        public async Task<Response<bool>> HasAnyValidDalrotiaLicense(Request request)
        {
            return Response<bool>.FromBLResult(await Session.GetBL<AssetManagementDalrotiaLicenseInformationWebServiceBL>().HasAnyValidDalrotiaLicense());
        }

        /// <summary>
        /// Unlike the other endpoints, this one opens request.Data and passes its Email and Otc
        /// members as two separate arguments. A null request.Data would therefore fail at that
        /// member access, before the business object is called.
        /// </summary>
        public async Task<Response<bool>> AssetManagementIsEmailInAnyDalrotiaLicense(Request<AssetManagementIsEmailInAnyDalrotiaLicenseRequest> request)
        {
            return Response<bool>.FromBLResult(await Session
                .GetBL<AssetManagementDalrotiaLicenseInformationWebServiceBL>()
                .IsEmailInAnyDalrotiaLicense(request.Data.Email, request.Data.Otc));
        }

        /// <summary>
        /// Like the customer price save, this takes a single DTO rather than a list and returns the
        /// awaited value under the same DTO type.
        /// </summary>
        public async Task<Response<AssetManagementDalrotiaLicenseInformationDTO>> SaveOrUpdateDalrotiaLicenseInformations(Request<AssetManagementDalrotiaLicenseInformationDTO> request)
        {
            return Response<AssetManagementDalrotiaLicenseInformationDTO>.FromBLResult(await Session
                .GetBL<AssetManagementDalrotiaLicenseInformationWebServiceBL>()
                .SaveOrUpdateDalrotiaLicenseInformations(request.Data));
        }

        /// <summary>
        /// A list of device DTOs is passed on whole, and the result is wrapped without a payload
        /// type.
        /// </summary>
        public async Task<Response> UpdateDalrotiaDeviceLicenseHash(Request<List<AssetManagementDalrotiaDeviceInformationDTO>> request)
        {
            // The endpoint name says UpdateDalrotiaDeviceLicenseHash, while the business method is
            // UpdateDeviceDalrotiaLicenseHash. Both names are part of existing contracts.
            return Response.FromResult(await Session
                .GetBL<AssetManagementDalrotiaLicenseInformationWebServiceBL>()
                .UpdateDeviceDalrotiaLicenseHash(request.Data));
        }

        /// <summary>
        /// Device information is deleted through the license business object, not a separate device
        /// one. The filter type here matches the one used by GetDalrotiaDevicesWithLicenseHashes
        /// below.
        /// </summary>
        public async Task<Response> DeleteAssetManagementDalrotiaDeviceInformationByFilter(Request<AssetManagementDalrotiaDeviceInformationFilter> request)
        {
            return Response.FromResult(await Session
                .GetBL<AssetManagementDalrotiaLicenseInformationWebServiceBL>()
                .DeleteDalrotiaDeviceInformationByFilter(request.Data));
        }

        /// <summary>
        /// This read and UpdateDalrotiaDeviceLicenseHash both go to the same business object type.
        /// </summary>
        public async Task<Response<AssetManagementDalrotiaDeviceInformationDTO>> GetDalrotiaDevicesWithLicenseHashes(Request<AssetManagementDalrotiaDeviceInformationFilter> request)
        {
            return Response<AssetManagementDalrotiaDeviceInformationDTO>.FromBLResult(await Session
                .GetBL<AssetManagementDalrotiaLicenseInformationWebServiceBL>()
                .GetDalrotiaDevicesWithLicenseHashes(request.Data));
        }

        public async Task<Response> DeleteDalrotiaLicenseInformations(Request<DalrotiaLicenseInformationFilter> request)
        {
            // License information is deleted through the filter type also used by
            // GetDalrotiaLicenseInformations.
            return Response.FromResult(await Session
                .GetBL<AssetManagementDalrotiaLicenseInformationWebServiceBL>()
                .DeleteDalrotiaLicenseInformations(request.Data));
        }

        /// <summary>
        /// The business method names carry an AM prefix that the endpoint names drop. The filter
        /// passes through unchanged.
        /// </summary>
        public async Task<Response<AssetManagementNetworkScanHostDTO>> GetNetworkScanHosts(Request<AssetManagementNetworkScanHostFilter> request)
        {
            return Response<AssetManagementNetworkScanHostDTO>.FromBLResult(await Session
                .GetBL<AssetManagementNetworkScanHostWebServiceBL>()
                .GetAMNetworkScanHosts(request.Data));
        }

        /// <summary>
        /// A list of host DTOs is saved in one call, and the response is typed by the single host
        /// DTO.
        /// </summary>
        public async Task<Response<AssetManagementNetworkScanHostDTO>> SaveOrUpdateNetworkScanHosts(Request<List<AssetManagementNetworkScanHostDTO>> request)
        {
            return Response<AssetManagementNetworkScanHostDTO>.FromBLResult(await Session
                .GetBL<AssetManagementNetworkScanHostWebServiceBL>()
                .SaveOrUpdateAMNetworkScanHosts(request.Data));
        }

        /// <summary>
        /// Hosts are deleted by a list of int ids rather than by a filter. An empty list or one
        /// with duplicates reaches the business object as is.
        /// </summary>
        public async Task<Response> DeleteNetworkScanHosts(Request<List<int>> request)
        {
            return Response.FromResult(await Session
                .GetBL<AssetManagementNetworkScanHostWebServiceBL>()
                .DeleteNetworkScanHosts(request.Data));
        }

        /// <summary>
        /// The endpoint name is singular, GetNetworkScanPort, while the business method is
        /// GetNetworkScanPorts.
        /// </summary>
        public async Task<Response<AssetManagementNetworkScanPortDTO>> GetNetworkScanPort(Request<AssetManagementNetworkScanPortFilter> request)
        {
            return Response<AssetManagementNetworkScanPortDTO>.FromBLResult(await Session
                .GetBL<AssetManagementNetworkScanPortWebServiceBL>()
                .GetNetworkScanPorts(request.Data));
        }

        /// <summary>
        /// Follows the same pattern as the host save: a list goes in and the response is typed by
        /// the single DTO. The business method is SaveOrUpdateAMNetworkScanPort.
        /// </summary>
        public async Task<Response<AssetManagementNetworkScanPortDTO>> SaveOrUpdateNetworkScanPort(Request<List<AssetManagementNetworkScanPortDTO>> request)
        {
            return Response<AssetManagementNetworkScanPortDTO>.FromBLResult(await Session
                .GetBL<AssetManagementNetworkScanPortWebServiceBL>()
                .SaveOrUpdateAMNetworkScanPort(request.Data));
        }

        /// <summary>
        /// The parameter is named for its content, networkScanPortI3DList, but it is read through
        /// Data like every other request.
        /// </summary>
        public async Task<Response> DeleteNetworkScanPort(Request<List<int>> networkScanPortI3DList)
        {
            return Response.FromResult(await Session
                .GetBL<AssetManagementNetworkScanPortWebServiceBL>()
                .DeleteAMNetworkScanPort(networkScanPortI3DList.Data));
        }

        /// <summary>
        /// Racks, rack items, tree categories and tree manufacturers each use their own business
        /// object type, resolved through Session on every call.
        /// </summary>
        public async Task<Response<ServerRackDTO>> GetServerRacks(Request<ServerRackFilter> request)
        {
            return Response<ServerRackDTO>.FromBLResult(await Session
                .GetBL<ServerRackWebServiceBL>()
                .GetServerRacks(request.Data));
        }

        public async Task<Response<ServerRackDTO>> SaveOrUpdateServerRack(Request<List<ServerRackDTO>> request)
        {
            return Response<ServerRackDTO>.FromBLResult(await Session
                .GetBL<ServerRackWebServiceBL>()
                .SaveOrUpdateServerRack(request.Data));
        }

        /// <summary>
        /// Deleting racks by id and deleting their items are separate endpoints on separate
        /// business objects. This one does not call DeleteServerRackItemsByServerRackI3D.
        /// </summary>
        public async Task<Response> DeleteServerRack(Request<List<int>> serverRackI3DList)
        {
            return Response.FromResult(await Session
                .GetBL<ServerRackWebServiceBL>()
                .DeleteServerRack(serverRackI3DList.Data));
        }

        public async Task<Response<ServerRackItemDTO>> GetServerRackItems(Request<ServerRackItemFilter> request)
        {
            return Response<ServerRackItemDTO>.FromBLResult(await Session
                .GetBL<ServerRackItemWebServiceBL>()
                .GetServerRackItems(request.Data));
        }

        /// <summary>
        /// The business method is spelled SaveOrUpdateServRackItem, while the endpoint keeps the
        /// full ServerRack name.
        /// </summary>
        public async Task<Response<ServerRackItemDTO>> SaveOrUpdateServerRackItem(Request<List<ServerRackItemDTO>> request)
        {
            return Response<ServerRackItemDTO>.FromBLResult(await Session
                .GetBL<ServerRackItemWebServiceBL>()
                .SaveOrUpdateServRackItem(request.Data));
        }
        
        /// <summary>
        /// Takes item ids, while DeleteServerRackItemsByServerRackI3D below takes rack ids. Both
        /// are List&lt;int&gt;, so passing the wrong list to either endpoint still compiles and is
        /// sent on as is.
        /// </summary>
        public async Task<Response> DeleteServerRackItems(Request<List<int>> serverRackItemI3DList)
        {
            return Response.FromResult(await Session
                .GetBL<ServerRackItemWebServiceBL>()
                .DeleteServerRackItems(serverRackItemI3DList.Data));
        }

        /// <summary>
        /// Removes items by the rack they belong to, through the item business object rather than
        /// ServerRackWebServiceBL.
        /// </summary>
        public async Task<Response> DeleteServerRackItemsByServerRackI3D(Request<List<int>> serverRackI3DList)
        {
            return Response.FromResult(await Session
                .GetBL<ServerRackItemWebServiceBL>()
                .DeleteServerRackItemsByServerRackI3D(serverRackI3DList.Data));
        }

        /// <summary>
        /// Tree categories are saved from a list and read, as well as deleted, by one shared filter
        /// type.
        /// </summary>
        public async Task<Response<ServerRackTreeCategoryDTO>> SaveOrUpdateServerRackTreeCategories(Request<List<ServerRackTreeCategoryDTO>> request)
        {
            return Response<ServerRackTreeCategoryDTO>.FromBLResult(await Session
                .GetBL<ServerRackTreeCategoryWebServiceBL>()
                .SaveOrUpdateServerRackTreeCategories(request.Data));
        }

        public async Task<Response<ServerRackTreeCategoryDTO>> GetServerRackTreeCategories(Request<ServerRackTreeCategoryFilter> request)
        {
            return Response<ServerRackTreeCategoryDTO>.FromBLResult(await Session
                .GetBL<ServerRackTreeCategoryWebServiceBL>()
                .GetServerRackTreeCategories(request.Data));
        }

        /// <summary>
        /// Deletes by the same ServerRackTreeCategoryFilter type used by
        /// GetServerRackTreeCategories above.
        /// </summary>
        public async Task<Response> DeleteServerRackTreeCategoriesByFilter(Request<ServerRackTreeCategoryFilter> request)
        {
            return Response.FromResult(await Session
                .GetBL<ServerRackTreeCategoryWebServiceBL>()
                .DeleteServerRackTreeCategoriesByFilter(request.Data));
        }

        /// <summary>
        /// Manufacturers follow the category pattern: a list goes in, and the response is typed by
        /// the single manufacturer DTO.
        /// </summary>
        public async Task<Response<ServerRackTreeManufacturerDTO>> SaveOrUpdateServerRackTreeManufacturer(Request<List<ServerRackTreeManufacturerDTO>> request)
        {
            return Response<ServerRackTreeManufacturerDTO>.FromBLResult(await Session
                .GetBL<ServerRackTreeManufacturerWebServiceBL>()
                .SaveOrUpdateServerRackTreeManufacturer(request.Data));
        }

        /// <summary>
        /// A read that takes a filter despite its singular name. It calls the business method of
        /// the same name and wraps the result with FromBLResult.
        /// </summary>
        public async Task<Response<ServerRackTreeManufacturerDTO>> GetServerRackTreeManufacturer(Request<ServerRackTreeManufacturerFilter> request)
        {
            return Response<ServerRackTreeManufacturerDTO>.FromBLResult(await Session
                .GetBL<ServerRackTreeManufacturerWebServiceBL>()
                .GetServerRackTreeManufacturer(request.Data));
        }
    }
}
