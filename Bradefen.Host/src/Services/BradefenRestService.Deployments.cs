/*
 * Exposes REST endpoints for deployable jobs, package logs, packages, package sources, versions,
 * CVE-number links, and version steps and conditions. Each endpoint resolves the matching
 * business-logic class from the shared Session and hands it the request payload. Some endpoints
 * pass the BL result through FromResult or FromBLResult. Others wrap the returned DTO or list with
 * AsSuccess, and the void deletes answer AsSuccess once the awaited call returns. The two paged
 * queries first rebuild a PagingFilter from the request's paging fields. The package save, version
 * save and package sync first resolve the calling AppUser from the request ticket.
 */
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.DocuBoard.OwnDeploymentPackage;
using Bradefen.Common;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Lists;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.OwnDeployablePackage;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard;
using Bradefen.Data.WebServices;

namespace Bradefen.Host.Services
{
    partial class BradefenRestService
    {       
        /// <summary>
        /// Saving a job passes on the business-logic result, so any failure status or message it
        /// carries reaches the caller.
        /// </summary>
        public async Task<Response<DeployableJobDTO>> SaveDeployableJobDetails(Request<DeployableJobDTO> request)
        {
            var result = await Session.GetBL<DeployableJobWebServiceBL>().SaveDeployableJobDetails(request.Data);         
            return Response<DeployableJobDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Returns the ids of the saved jobs, and like the single save it passes on the
        /// business-logic result.
        /// </summary>
        public async Task<Response<IList<int>>> SaveDeployableJobMultipleDetails(Request<IList<DeployableJobDTO>> request)
        {
            var result = await Session.GetBL<DeployableJobWebServiceBL>().SaveDeployableJobMultipleDetails(request.Data);
            return Response<IList<int>>.FromBLResult(result);
        }

        public async Task<Response> DeleteDeployableJobDetailsByFilter (Request<DeployableJobFilter> request)
        {
            // Nothing returned by the BL is inspected here. Success is reported whenever the
            // awaited delete completes, and an exception it throws leaves this method rather than
            // becoming a failure response.
            await Session.GetBL<DeployableJobWebServiceBL>().DeleteDeployableJobDetailsByFilter(request.Data);
            return Response.AsSuccess();
        }

        public async Task<Response<PagingList<DeployablePackageLogDTO>>> GetDeployablePackageLogDetailsByFilter (Request<DeployablePackageLogRequestDTO> request)
        {
            // The paging settings travel flat in the request DTO beside Filter and are regrouped
            // into a PagingFilter here. IsPaging goes to the BL as a separate third argument, not
            // inside that filter.
            var result = await Session.GetBL<DeployablePackageLogWebServiceBL>().GetDeployablePackageLogDetailsByFilter(request.Data.Filter,
                    new PagingFilter
                    {
                        Page = request.Data.Page,
                        EntriesPerPage = request.Data.EntriesPerPage,
                        SortDescending = request.Data.SortDescending,
                        SortOrderColumn = request.Data.SortOrderColumn
                    },
                    request.Data.IsPaging);

            // A null BL result becomes a Failed response with a fixed message. Any non-null result
            // is handed to FromBLResult unchanged.
            return result != null ? Response<PagingList<DeployablePackageLogDTO>>.FromBLResult(result) : Response<PagingList<DeployablePackageLogDTO>>.AsFailure(message: "Es gab keine Antwort gefunden", status: Messages.StatusCode.Failed);
        }

        public async Task<Response<DeployablePackageLogDTO>> SaveDeployablePackageLogDetails(Request<DeployablePackageLogDTO> request)
        {
            var result = await Session.GetBL<DeployablePackageLogWebServiceBL>().SaveDeployablePackageLogDetails(request.Data);
            return Response<DeployablePackageLogDTO>.FromBLResult(result);
        }

        public async Task<Response> DeleteDeployablePackageLogDetailsByFilter(Request<DeployablePackageLogFilter> request)
        {
            // As with the job delete, the response is success once the awaited call returns.
            await Session.GetBL<DeployablePackageLogWebServiceBL>().DeleteDeployablePackageLogDetailsByFilter(request.Data);
            return Response.AsSuccess();
        }

        public async Task<Response<DeployablePackageDTO>> SaveOrUpdateDeployablePackage(Request<DeployablePackageDTO> request)
        {
            var webServiceBL = Session.GetBL<DeployablePackageWebServiceBL>();
            var valueToSave = request.Data;
            
            // The AppUser is looked up from the request ticket before the save because the BL
            // takes it as its second argument.
            AppUser appUser = await GetAppUserByTicket(request.Ticket);
            DeployablePackageDTO savedValue = await webServiceBL.SaveOrUpdateDeployablePackage(valueToSave, appUser);

            // The caller receives the DTO the BL returned, not its own payload.
            return Response<DeployablePackageDTO>.AsSuccess(savedValue);
        }

        /// <summary>
        /// Get the required details to show the package overview information
        /// </summary>
        public async Task<Response<PagingList<DeployablePackageOverviewDTO>>> GetDeployablePackageOverviewDetailsByFilter(Request<DeployablePackageOverviewRequestDTO> request)
        {
            // Same paging assembly as the log query: the flat paging fields become a PagingFilter,
            // and IsPaging is passed alongside it.
            var result = await Session.GetBL<DeployablePackageWebServiceBL>().GetDeployablePackageOverviewDetailsByFilter(request.Data.Filter,
                new PagingFilter
                {
                    Page = request.Data.Page,
                    EntriesPerPage = request.Data.EntriesPerPage,
                    SortDescending = request.Data.SortDescending,
                    SortOrderColumn = request.Data.SortOrderColumn
                },
                request.Data.IsPaging);

            // Null handling mirrors the log query, with the same Failed status and fixed message.
            return result != null ? Response<PagingList<DeployablePackageOverviewDTO>>.FromBLResult(result) : Response<PagingList<DeployablePackageOverviewDTO>>.AsFailure(message: "Es gab keine Antwort gefunden", status: Messages.StatusCode.Failed);
        }

        public async Task<Response<IList<DeployablePackageDTO>>> GetDeployablePackages(Request<DeployablePackageFilter> request)
        {
            var result = await Session.GetBL<DeployablePackageWebServiceBL>().GetDeployablePackages(request.Data);
            // The list is wrapped with AsSuccess without the null check used by the paged queries.
            return Response<IList<DeployablePackageDTO>>.AsSuccess(result);
        }

        public async Task<Response> SyncDeployablePackages(Request request)
        {
            var webServiceBL = Session.GetBL<DeployablePackageWebServiceBL>();

            // The sync runs under the user resolved from the ticket, and its Result is returned
            // through FromResult.
            AppUser appUser = await GetAppUserByTicket(request.Ticket);
            Result result = await webServiceBL.SyncPackages(appUser);

            return Response.FromResult(result);
        }

        public async Task<Response<bool>> IsDeployablePackageSyncRunning(Request request)
        {
            // Awaiting an already completed task keeps the async signature, while the BL's status
            // check returns its Result directly and runs synchronously.
            await Task.CompletedTask;
            Result<bool> result = Session.GetBL<DeployablePackageWebServiceBL>().IsPackageSyncRunning();
            return Response<bool>.FromBLResult(result);
        }

        /// <summary>
        /// Get the date the last time the deployable packages were fetched from source
        /// </summary>
        public async Task<Response<LastDeploymentSyncDateDTO>> GetLastSyncDate(Request request)
        {
            var result = await Session.GetBL<DeployablePackageWebServiceBL>().GetLastSyncDate();
            return Response<LastDeploymentSyncDateDTO>.FromBLResult(result);
        }

        public async Task<Response<UpdatedPackagesInfoDTO>> GetUpdatedVersions(Request<DateTime> previousSyncDate)
        {
            // The DateTime carried in Data is passed to the BL as the previous sync date.
            var result = await Session.GetBL<DeployablePackageWebServiceBL>().GetUpdatedVersions(previousSyncDate.Data);
            return Response<UpdatedPackagesInfoDTO>.FromBLResult(result);
        }

        public async Task<Response> DeleteDeployablePackage(Request<DeployablePackageDTO> request)
        {
            // The single delete takes a DTO and reports success once the call completes.
            // DeleteDeployablePackages below calls a DeleteDeployablePackage overload with a
            // filter and passes that overload's result on.
            await Session.GetBL<DeployablePackageWebServiceBL>().DeleteDeployablePackage(request.Data);

            return Response.AsSuccess();
        }

        public async Task<Response> DeleteDeployablePackages(Request<DeployablePackageFilter> request)
        {
            // This filter overload returns a result, and FromResult turns it into the response.
            var result = await Session.GetBL<DeployablePackageWebServiceBL>().DeleteDeployablePackage(request.Data);
            return Response.FromResult(result);
        }

        public async Task<Response<DeployablePackageSourceDTO>> SaveOrUpdateDeployablePackageSource(Request<DeployablePackageSourceDTO> request)
        {
            DeployablePackageSourceDTO savedValue = await Session.GetBL<DeployablePackageSourceWebServiceBL>().SaveOrUpdateDeployablePackageSource(request.Data);

            return Response<DeployablePackageSourceDTO>.AsSuccess(savedValue);
        }

        public async Task<Response<IList<DeployablePackageSourceDTO>>> GetDeployablePackageSource(Request<PackageSourceFilter> request)
        {
            // The fetched sources are returned with AsSuccess whatever the list contains.
            IList<DeployablePackageSourceDTO> savedValue = await Session.GetBL<DeployablePackageSourceWebServiceBL>().GetDeployablePackageSource(request.Data);
            return Response<IList<DeployablePackageSourceDTO>>.AsSuccess(savedValue);
        }

        public async Task<Response> DeleteDeployablePackageSource(Request<DeployablePackageSourceDTO> request)
        {
            // The BL method here is named DeleteDeployableSource; success is returned once it
            // completes.
            await Session.GetBL<DeployablePackageSourceWebServiceBL>().DeleteDeployableSource(request.Data);

            return Response.AsSuccess();
        }

        public async Task<Response<DeployablePackageVersionDTO>> SaveOrUpdateDeployablePackageVersion(Request<DeployablePackageVersionDTO> request)
        {

            var webServiceBL = Session.GetBL<DeployablePackageVersionWebServiceBL>();
            var valueToSave = request.Data;
            
            // As in the package save, the AppUser from the ticket is resolved first and passed in
            // with the version.
            AppUser appUser = await GetAppUserByTicket(request.Ticket);
            DeployablePackageVersionDTO savedValue = await webServiceBL.SaveOrUpdateDeployablePackageVersion(valueToSave, appUser);

            return Response<DeployablePackageVersionDTO>.AsSuccess(savedValue);
        }

        public async Task<Response> DeleteDeployablePackageVersion(Request<DeployablePackageVersionDTO> request)
        {
            await Session.GetBL<DeployablePackageVersionWebServiceBL>().DeleteDeployablePackageVersion(request.Data);

            return Response.AsSuccess();
        }

        public async Task<Response> DeleteDeployablePackageVersions(Request<DeployablePackageVersionFilter> request)
        {
            // This filtered bulk delete passes its result through FromResult, unlike the
            // single-version delete above.
            var result = await Session.GetBL<DeployablePackageVersionWebServiceBL>().DeleteDeployablePackageVersions(request.Data);
            return Response.FromResult(result);
        }

        public async Task<Response<IList<DeployablePackageVersionDTO>>> GetDeployablePackageVersions(Request<int> request)
        {
            // The int payload goes to the BL unchanged as its only argument.
            var result = await Session.GetBL<DeployablePackageVersionWebServiceBL>().GetDeployablePackageVersions(request.Data);
            return Response<IList<DeployablePackageVersionDTO>>.AsSuccess(result);
        }

        public async Task<Response<DeployablePackageVersionDTO>> GetDeployablePackageVersionsByFilter(Request<DeployablePackageVersionFilter> request)
        {
            var result = await Session.GetBL<DeployablePackageVersionWebServiceBL>().GetDeployablePackageVersionsByFilter(request.Data);
            return Response<DeployablePackageVersionDTO>.AsSuccess(result);
        }

        public async Task<Response<DeployablePackageToCveNumberDTO>> SaveOrUpdateDeployablePackageToCveNumber(Request<DeployablePackageToCveNumberDTO> request)
        {
            DeployablePackageToCveNumberDTO savedValue = await Session.GetBL<DeployablePackageToCveNumberWebServiceBL>().SaveOrUpdateDeployablePackageToCveNumber(request.Data);

            return Response<DeployablePackageToCveNumberDTO>.AsSuccess(savedValue);
        }

        public async Task<Response<DeployablePackageToCveNumberDTO>> GetDeployablePackageByCveNumber(Request<string> request)
        {
            // The string payload is handed to GetDeployablePakageByCveNumber, and whatever that
            // returns is wrapped with AsSuccess.
            DeployablePackageToCveNumberDTO savedValue = await Session.GetBL<DeployablePackageToCveNumberWebServiceBL>().GetDeployablePakageByCveNumber(request.Data);

            return Response<DeployablePackageToCveNumberDTO>.AsSuccess(savedValue);
        }

        public async Task<Response> DeleteDeployablePackageByCveNumber(Request<DeployablePackageToCveNumberDTO> request)
        {
            // Success is returned once the awaited delete completes.
            await Session.GetBL<DeployablePackageToCveNumberWebServiceBL>().DeleteDeployablePackageToCveNumber(request.Data);

            return Response.AsSuccess();
        }

        public async Task<Response<DeployablePackageVersionStepDTO>> GetDeployablePackageVersionStepByFilter(Request<DeployablePackageStepFilter> request)
        {
            // Every step and condition endpoint on OwnDeployablePackageWebServiceBL, deletes
            // included, returns the BL's own result instead of a fixed success.
            var result = await Session.GetBL<OwnDeployablePackageWebServiceBL>().GetDeployablePackageVersionStepByFilter(request.Data);
            return Response<DeployablePackageVersionStepDTO>.FromBLResult(result);
        }

        public async Task<Response<DeployablePackageVersionStepDTO>> SaveOrUpdateDeployablePackageVersionStep(Request<DeployablePackageVersionStepDTO> request)
        {
            var result = await Session.GetBL<OwnDeployablePackageWebServiceBL>().SaveOrUpdateDeployablePackageVersionStep(request.Data);
            return Response<DeployablePackageVersionStepDTO>.FromBLResult(result);
        }

        public async Task<Response> DeleteDeployablePackageVersionStep(Request<DeployablePackageVersionStepDTO> request)
        {
            // Unlike the package, source and version single deletes, this delete's result decides
            // the response.
            var result = await Session.GetBL<OwnDeployablePackageWebServiceBL>().DeleteDeployablePackageVersionStep(request.Data);
            return Response.FromResult(result);
        }

        public async Task<Response<DeployablePackageVersionConditionDTO>> GetDeployableVersionConditionByFilter(Request<DeployableVersionConditionFilter> request)
        {
            var result = await Session.GetBL<OwnDeployablePackageWebServiceBL>().GetDeployableVersionConditionByFilter(request.Data);
            return Response<DeployablePackageVersionConditionDTO>.FromBLResult(result);
        }

        public async Task<Response> DeleteDeployableVersionCondition(Request<DeployablePackageVersionConditionDTO> request)
        {
            // The condition delete also passes its BL result through FromResult.
            var result = await Session.GetBL<OwnDeployablePackageWebServiceBL>().DeleteDeployableVersionCondition(request.Data);
            return Response.FromResult(result);
        }
    }
}
