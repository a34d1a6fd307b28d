/*
 * Forwards REST calls for image documentation, documentation templates, asset-management event
 * logs and their descriptions, and license containers, products and software to business-logic
 * objects. Nearly every method follows the same path: it takes the Data payload of the incoming
 * request, resolves the matching business-logic class from Session through GetBL, awaits one call
 * on it and converts the result into a response. Reads and saves return a typed Response<T> built
 * with FromBLResult. Deletes and the event log save return a plain Response built with FromResult,
 * and the template listing uses AsSuccess. The methods keep no state of their own beyond the
 * shared Session and need no particular order of calls.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.DocuBoard.Documentation;
using Bradefen.BusinessLogic.WebServices.DocuBoard.ImageDocumentation;
using Bradefen.BusinessLogic.WebServices.AssetManagementEventlog;
using Bradefen.BusinessLogic.WebServices.License;
using TaldaLia.Bradefen.WebServices.Entities.Administration.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.ImageDocumentation;
using TaldaLia.Bradefen.WebServices.Entities.Eventlog;
using TaldaLia.Bradefen.WebServices.Entities.License;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.Administration.AssetManagement;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.ImageDocumentation;
using Bradefen.Interfaces.Events;
using Bradefen.Interfaces.License;
using Request = Bradefen.Host.Messages.Request;

namespace Bradefen.Host.Services
{
    /// <summary>
    /// Implements the actual API calls from the client side. 
    /// </summary>
    public partial class BradefenRestService : IBradefenRestService
    {
        #region Doc

         /// <inheritdoc/>
        public async Task<Response<AssetManagementImageEditImageOverviewDTO>> ImageDocumentationGetImageEditImageOverviewList(Request<AssetManagementImageEditImageOverviewFilter> request)
        {
            // The filter from the request is passed on unchanged; nothing in this method checks it
            // for null, so handling a missing filter is left to GetImageEditImageOverviewList.
            var result = await Session.GetBL<AssetManagementImageDocumentationWebServiceBL>().GetImageEditImageOverviewList(request.Data);
            // FromBLResult builds the typed response from the business-logic result, carrying over
            // whatever outcome that layer reported.
            return Response<AssetManagementImageEditImageOverviewDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementImageEditVersionOverviewDTO>> ImageDocumentationGetImageEditVersionOverviewList(Request<AssetManagementImageEditVersionOverviewFilter> request)
        {
            // Same pattern as the image overview list, applied to versions: the version filter
            // goes through as sent.
            var result = await Session.GetBL<AssetManagementImageDocumentationWebServiceBL>().GetImageEditVersionOverviewList(request.Data);
            return Response<AssetManagementImageEditVersionOverviewDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementImageEditImageDTO>> ImageDocumentationGetImageEditImage(Request<int> request)
        {
            // The integer payload goes unchanged to GetImageEditImage; no range check happens
            // here, so 0 or a negative number reaches the business-logic layer as sent.
            var result = await Session.GetBL<AssetManagementImageDocumentationWebServiceBL>().GetImageEditImage(request.Data);
            return Response<AssetManagementImageEditImageDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementImageEditVersionDTO>> ImageDocumentationGetImageEditVersion(Request<int> request)
        {
            // As with images, the integer is passed through to GetImageEditVersion without any
            // check in this method.
            var result = await Session.GetBL<AssetManagementImageDocumentationWebServiceBL>().GetImageEditVersion(request.Data);
            return Response<AssetManagementImageEditVersionDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementImageEditImageDTO>> ImageDocumentationSaveOrUpdateImage(Request<AssetManagementImageEditImageDTO> request)
        {
            // Saving and updating share this one entry point, and SaveOrUpdateImage decides which
            // applies. The DTO sent back to the client comes from that call's result, not from the
            // request.
            var result = await Session.GetBL<AssetManagementImageDocumentationWebServiceBL>().SaveOrUpdateImage(request.Data);
            return Response<AssetManagementImageEditImageDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementImageEditVersionDTO>> ImageDocumentationSaveOrUpdateVersion(Request<AssetManagementImageEditVersionDTO> request)
        {
            // Versions are saved through the same business-logic class as images, with the same
            // save-or-update choice made there.
            var result = await Session.GetBL<AssetManagementImageDocumentationWebServiceBL>().SaveOrUpdateVersion(request.Data);
            return Response<AssetManagementImageEditVersionDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementImageEditImageOverviewDTO>> ImageDocumentationSaveOrUpdateImageOverview(Request<AssetManagementImageEditImageOverviewDTO> request)
        {
            // The overview DTO is saved through its own business-logic method, and the response is
            // typed to the overview DTO rather than to the image DTO.
            var result = await Session.GetBL<AssetManagementImageDocumentationWebServiceBL>().SaveOrUpdateImageOverview(request.Data);
            return Response<AssetManagementImageEditImageOverviewDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response> ImageDocumentationDeleteImage(Request<int> request)
        {
            // A delete returns only an outcome and no data, so the plain Response is built with
            // FromResult instead of the generic wrapper.
            var result = await Session.GetBL<AssetManagementImageDocumentationWebServiceBL>().DeleteImage(request.Data);
            return Response.FromResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response> ImageDocumentationDeleteVersion(Request<int> request)
        {
            // Version deletes follow the image delete: the integer is passed through, and only the
            // outcome comes back.
            var result = await Session.GetBL<AssetManagementImageDocumentationWebServiceBL>().DeleteVersion(request.Data);
            return Response.FromResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementDocumentationTemplateDTO>> GetAllAssetManagementDocumentationTemplates(Request request)
        {
            // Unlike the other methods, this one never reads the request payload. It asks a
            // different business-logic class, AssetManagementDocumentationTemplateWebServiceBL,
            // for all templates without any filter.
            var result = await Session.GetBL<AssetManagementDocumentationTemplateWebServiceBL>().GetAllDocumentationTemplates();
            // The response is built through AsSuccess instead of FromBLResult, so this path does
            // not use the same result conversion as the rest of the class.
            return Response<AssetManagementDocumentationTemplateDTO>.AsSuccess(result);
        }

        #endregion

        #region Eventlog

        /// <inheritdoc/>
        public async Task<Response<AssetManagementEventlogDTO>> AssetManagementGetEventlogsByFilter(Request<AssetManagementEventlogFilter> request)
        {
            // Event log calls go through AssetManagementEventlogWebServiceBL. Each call looks it
            // up again through Session.GetBL, and this class keeps no reference to it between
            // requests.
            var result = await Session.GetBL<AssetManagementEventlogWebServiceBL>().GetAssetManagementEventlogsByFilter(request.Data);
            return Response<AssetManagementEventlogDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response> AssetManagementSaveOrUpdateEventlogs(Request<AssetManagementEventlogSaveRequest> request)
        {
            // EventList and FirstCall are unpacked from the payload and passed as two separate
            // arguments. If request.Data is null, this line throws a NullReferenceException before
            // the business-logic layer is reached.
            var result = await Session.GetBL<AssetManagementEventlogWebServiceBL>().SaveOrUpdateAssetManagementEventlogs(request.Data.EventList, request.Data.FirstCall);
            // Only the outcome of the save is returned; the response carries no saved entries.
            return Response.FromResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response> AssetManagementDeleteEventlogs(Request<AssetManagementEventlogFilter> request)
        {
            // The delete takes the same AssetManagementEventlogFilter type as the reads by filter,
            // the severity counts and the latest inventory date. A filter built for one of those
            // calls can therefore be sent here.
            var result = await Session.GetBL<AssetManagementEventlogWebServiceBL>().DeleteAssetManagementEventlogs(request.Data);
            return Response.FromResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<PagingList<AssetManagementEventlogDTO>>> AssetManagementGetEventlogsByFilterPaging(Request<AssetManagementEventlogPagingFilter> request)
        {
            // Paging uses its own filter type, and the result is a PagingList of DTOs wrapped as a
            // whole in the typed response.
            var result = await Session.GetBL<AssetManagementEventlogWebServiceBL>().GetEventlogByFilterPaging(request.Data);
            return Response<PagingList<AssetManagementEventlogDTO>>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementEventlogSeverityCountObject>> AssetManagementEventlogGetSeverityCounts(Request<AssetManagementEventlogFilter> request)
        {
            // The counts per severity are produced by the business-logic layer; this method only
            // wraps them.
            var result = await Session.GetBL<AssetManagementEventlogWebServiceBL>().GetSeverityCounts(request.Data);
            return Response<AssetManagementEventlogSeverityCountObject>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<EventlogEventIdObject>> AssetManagementEventlogGetEventIds(Request<int> request)
        {
            // The integer payload is handed to GetEventlogIds as sent, with no check in this
            // method.
            var result = await Session.GetBL<AssetManagementEventlogWebServiceBL>().GetEventlogIds(request.Data);
            return Response<EventlogEventIdObject>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<string>> GetAssetManagementEventlogProvidersByDeviceI3D(Request<int> request)
        {
            // The endpoint name and the business-logic method name differ; the integer goes to
            // GetEventlogProviders, and the result is typed as string.
            var result = await Session.GetBL<AssetManagementEventlogWebServiceBL>().GetEventlogProviders(request.Data);
            return Response<string>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<DateTime?>> AssetManagementGetLatestEventlogInventoryDate(Request<AssetManagementEventlogFilter> request)
        {
            // The payload type is DateTime?, so the response type can carry a result without a
            // date.
            var result = await Session.GetBL<AssetManagementEventlogWebServiceBL>().GetLatestEventlogInventoryDate(request.Data);
            return Response<DateTime?>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementEventlogDescriptionDTO>> AssetManagementGetEventlogDescriptionsByFilter(Request<AssetManagementEventlogDescriptionFilter> request)
        {
            // Event log descriptions use a separate business-logic class,
            // AssetManagementEventlogDescriptionWebServiceBL, from the event log entries.
            var result = await Session.GetBL<AssetManagementEventlogDescriptionWebServiceBL>().GetEventlogDescriptionsByFilter(request.Data);
            return Response<AssetManagementEventlogDescriptionDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementEventlogDescriptionDTO>> AssetManagementSaveOrUpdateEventlogDescriptions(Request<List<AssetManagementEventlogDescriptionDTO>> request)
        {
            // The whole list of descriptions is passed in one call; how an empty list is handled
            // is decided by SaveOrUpdateEventlogDescriptions.
            var result = await Session.GetBL<AssetManagementEventlogDescriptionWebServiceBL>().SaveOrUpdateEventlogDescriptions(request.Data);
            return Response<AssetManagementEventlogDescriptionDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response> AssetManagementDeleteEventlogDescriptionsByFilter(Request<AssetManagementEventlogDescriptionFilter> request)
        {
            // Descriptions are deleted by filter rather than by a list of integers, and only the
            // outcome is returned.
            var result = await Session.GetBL<AssetManagementEventlogDescriptionWebServiceBL>().DeleteEventlogDescriptionsByFilter(request.Data);
            return Response.FromResult(result);
        }

        #endregion

        #region AssetManagementLicense

        /// <inheritdoc/>
        public async Task<Response<AssetManagementLicenseContainerDTO>> AssetManagementLicenseContainerByFilter(Request<AssetManagementLicenseContainerFilter> request)
        {
            // All license calls below resolve AssetManagementLicenseWebServiceBL; containers are
            // read by their own filter type.
            var result = await Session.GetBL<AssetManagementLicenseWebServiceBL>().GetLicenseContainers(request.Data);
            return Response<AssetManagementLicenseContainerDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementLicenseContainerDTO>> AssetManagementSaveOrUpdateLicenseContainer(Request<List<AssetManagementLicenseContainerDTO>> request)
        {
            // Containers are saved as a list in one call, and the typed response is built from
            // what that call returns.
            var result = await Session.GetBL<AssetManagementLicenseWebServiceBL>().SaveOrUpdateLicenseContainers(request.Data);
            return Response<AssetManagementLicenseContainerDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response> AssetManagementDeleteLicenseContainer(Request<List<int>> request)
        {
            // The list of integers goes through unchanged; this method does not check it for
            // duplicates or emptiness.
            var result = await Session.GetBL<AssetManagementLicenseWebServiceBL>().DeleteLicenseContainers(request.Data);
            return Response.FromResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementLicenseProductDTO>> AssetManagementLicenseProductByFilter(Request<AssetManagementLicenseProductFilter> request)
        {
            // Products are read by their own filter type through the same business-logic class as
            // containers.
            var result = await Session.GetBL<AssetManagementLicenseWebServiceBL>().GetLicenseProducts(request.Data);
            return Response<AssetManagementLicenseProductDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementLicenseProductDTO>> AssetManagementSaveOrUpdateLicenseProduct(Request<List<AssetManagementLicenseProductDTO>> request)
        {
            // As with containers, a list of product DTOs is saved in one call.
            var result = await Session.GetBL<AssetManagementLicenseWebServiceBL>().SaveOrUpdateLicenseProducts(request.Data);
            return Response<AssetManagementLicenseProductDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response> AssetManagementDeleteLicenseProduct(Request<List<int>> request)
        {
            // Product deletes mirror container deletes: a list of integers is passed on, and only
            // the outcome is returned.
            var result = await Session.GetBL<AssetManagementLicenseWebServiceBL>().DeleteLicenseProducts(request.Data);
            return Response.FromResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementLicenseSoftwareDTO>> AssetManagementLicenseSoftwareByFilter(Request<AssetManagementLicenseSoftwareFilter> request)
        {
            // Software entries are read by their own filter type; the business-logic method name
            // uses the plural form GetLicenseSoftwares.
            var result = await Session.GetBL<AssetManagementLicenseWebServiceBL>().GetLicenseSoftwares(request.Data);
            return Response<AssetManagementLicenseSoftwareDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response<AssetManagementLicenseSoftwareDTO>> AssetManagementSaveOrUpdateLicenseSoftware(Request<List<AssetManagementLicenseSoftwareDTO>> request)
        {
            // A list of software DTOs is saved in one call, and the typed response comes from its
            // result.
            var result = await Session.GetBL<AssetManagementLicenseWebServiceBL>().SaveOrUpdateLicenseSoftwares(request.Data);
            return Response<AssetManagementLicenseSoftwareDTO>.FromBLResult(result);
        }

        /// <inheritdoc/>
        public async Task<Response> AssetManagementDeleteLicenseSoftware(Request<List<int>> request)
        {
            // The last delete follows the same list-of-integers pattern, returning only the
            // outcome through FromResult.
            var result = await Session.GetBL<AssetManagementLicenseWebServiceBL>().DeleteLicenseSoftwares(request.Data);
            return Response.FromResult(result);
        }

        #endregion
    }
}
