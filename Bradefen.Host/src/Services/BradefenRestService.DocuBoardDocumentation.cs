/*
 * Serves deployment-rule assignments, EULA acceptance logging, documentation pages,
 * asset-management customer search and overview, processes, partners and domains as REST
 * operations. Each method gets a business-logic object from Session.GetBL, calls one of its
 * methods (mostly with values taken from the request), awaits the result and wraps it in a
 * Response. Methods that record or filter by the caller first resolve the logged-in user from the
 * request ticket and pass it on. The others forward only request.Data.
 */
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment;
using Bradefen.BusinessLogic.WebServices.Monitoring.Inventories;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.Partners;
using Bradefen.Data.WebServices.CustomerArea;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.DeploymentRules;
using Bradefen.Data.WebServices.Monitoring.Inventories;
using Bradefen.Data.WebServices.Monitoring.Partners;
using Bradefen.Data.WebServices.Monitoring.Processes;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation;
using TaldaLia.Bradefen.WebServices.RestRequests;
using TaldaLia.Bradefen.WebServices.RestRequests.Monitoring;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        #region DocuBoard.PackageDeployment

        #region DocuBoard.PackageDeployment.DeploymentRules
        /// <summary>
        /// Passes the filter straight to the deployment-rule business logic. FromBLResult builds
        /// the Response from the returned result, so success or failure is decided there and not in
        /// this method.
        /// </summary>
        public async Task<Response<PackageToDeploymentRuleAssignmentDTO>> GetPackageToDeploymentRuleAssignments(Request<PackageToDeploymentRuleAssignmentFilter> request)
        {
            var models = await Session.GetBL<DeploymentRuleWebServiceBL>()
                .GetPackageToDeploymentRuleAssignments(request.Data);

            return Response<PackageToDeploymentRuleAssignmentDTO>.FromBLResult(models);
        }

        /// <summary>
        /// The whole list goes to the business logic in one call, so saving several assignments is
        /// a single operation.
        /// </summary>
        public async Task<Response<PackageToDeploymentRuleAssignmentDTO>> SaveOrUpdatePackageToDeploymentRuleAssignments(Request<List<PackageToDeploymentRuleAssignmentDTO>> request)
        {
            var models = await Session.GetBL<DeploymentRuleWebServiceBL>()
                .SaveOrUpdatePackageToDeploymentRuleAssignments(request.Data);

            return Response<PackageToDeploymentRuleAssignmentDTO>.FromBLResult(models);
        }

        /// <summary>
        /// Deletion is selected by the same filter type used for reading, so one delete call covers
        /// every assignment the filter matches. The int result is forwarded through FromBLResult.
        /// </summary>
        public async Task<Response<int>> DeletePackageToDeploymentRuleAssignments(Request<PackageToDeploymentRuleAssignmentFilter> request)
        {
            var models = await Session.GetBL<DeploymentRuleWebServiceBL>()
                .DeletePackageToDeploymentRuleAssignments(request.Data);

            return Response<int>.FromBLResult(models);
        }

        /// <summary>
        /// Counterpart of the package assignment read for Ou assignments, using the same
        /// business-logic class and the same FromBLResult wrapping.
        /// </summary>
        public async Task<Response<OuToDeploymentRuleAssignmentDTO>> GetOuToDeploymentRuleAssignments(Request<OuToDeploymentRuleAssignmentFilter> request)
        {
            var models = await Session.GetBL<DeploymentRuleWebServiceBL>()
                .GetOuToDeploymentRuleAssignments(request.Data);

            return Response<OuToDeploymentRuleAssignmentDTO>.FromBLResult(models);
        }

        /// <summary>
        /// Takes the complete list in one call, like the package save. No caller identity is
        /// passed, unlike the documentation page writes below.
        /// </summary>
        public async Task<Response<OuToDeploymentRuleAssignmentDTO>> SaveOrUpdateOuToDeploymentRuleAssignments(Request<List<OuToDeploymentRuleAssignmentDTO>> request)
        {
            var models = await Session.GetBL<DeploymentRuleWebServiceBL>()
                .SaveOrUpdateOuToDeploymentRuleAssignments(request.Data);

            return Response<OuToDeploymentRuleAssignmentDTO>.FromBLResult(models);
        }

        /// <summary>
        /// Filter-driven delete for Ou assignments. Its int result reaches the client the same way
        /// as for package assignments.
        /// </summary>
        public async Task<Response<int>> DeleteOuToDeploymentRuleAssignments(Request<OuToDeploymentRuleAssignmentFilter> request)
        {
            var models = await Session.GetBL<DeploymentRuleWebServiceBL>()
                .DeleteOuToDeploymentRuleAssignments(request.Data);

            return Response<int>.FromBLResult(models);
        }
        #endregion

        #endregion

        #region DocuBoard.EULAs
        public async Task<Response> SaveAssetManagementVersionEulaLog(Request<SaveAssetManagementVersionEulaLogRequest> request)
        {
            // The ticket lookup runs first so the log entry can carry the caller. Only the User
            // member of the result is handed to the business logic.
            var user = await GetLoggedInUserByTicket(request.Ticket, true);

            // The package id, acceptance flag and both version values are forwarded unchanged.
            // Nothing is checked in this method.
            var result = await Session.GetBL<DeployablePackageVersionEulaLogWebServiceBL>().CreateVersionEulaLog(
                request.Data.PackageI3D,
                request.Data.EulaAccepted,
                request.Data.VersionName,
                request.Data.VersionNumber,
                user.User);

            // The non-generic Response is used, so the client gets only the outcome of the log
            // call and no record.
            return Response.FromResult(result);
        }
        #endregion

        #region DocuBoard.Documentation
        #region DocuBoard.Documentation.DocumentationPages
        /// <summary>
        /// Takes the same filter type as GetDocumentationPages, so one filter object can serve both
        /// the overview list and the full page fetch.
        /// </summary>
        public async Task<Response<DocumentationPageOverviewDTO>> GetDocumentationPageOverviews(Request<DocumentationPageFilter> filter)
        {
            var models = await Session.GetBL<DocumentationPageWebServiceBL>()
                .GetDocumentationPageOverviews(filter.Data);

            return Response<DocumentationPageOverviewDTO>.FromBLResult(models);
        }

        public async Task<Response<DocumentationPageDTO>> GetDocumentationPages(Request<DocumentationPageFilter> filter)
        {
            var models = await Session.GetBL<DocumentationPageWebServiceBL>()
                .GetDocumentationPages(filter.Data);

            return Response<DocumentationPageDTO>.FromBLResult(models);
        }

        /// <summary>
        /// Same filter and return type as GetDocumentationPages. Which page versions come back is
        /// decided entirely by the business-logic method.
        /// </summary>
        public async Task<Response<DocumentationPageDTO>> GetDocumentationPageOldVersions(Request<DocumentationPageFilter> filter)
        {
            var models = await Session.GetBL<DocumentationPageWebServiceBL>()
                .GetDocumentationPageOldVersions(filter.Data);

            return Response<DocumentationPageDTO>.FromBLResult(models);
        }

        /// <summary>
        /// C# evaluates the GetBL receiver and request.Data before awaiting the ticket lookup. The
        /// business-logic object is therefore obtained even if the lookup then throws. The resolved
        /// user goes in with the list.
        /// </summary>
        public async Task<Response<DocumentationPageDTO>> SaveOrUpdateDocumentationPages(Request<List<DocumentationPageDTO>> request)
        {
            var models = await Session.GetBL<DocumentationPageWebServiceBL>()
                .SaveOrUpdateDocumentationPages(request.Data, await GetLoggedInUserByTicket(request.Ticket, true));

            return Response<DocumentationPageDTO>.FromBLResult(models);
        }

        /// <summary>
        /// Takes the same list type and caller as SaveOrUpdateDocumentationPages but goes through a
        /// separate business-logic method. Changes to one path leave the other untouched.
        /// </summary>
        public async Task<Response<DocumentationPageDTO>> ImportDocumentationPages(Request<List<DocumentationPageDTO>> request)
        {
            var models = await Session.GetBL<DocumentationPageWebServiceBL>()
                .ImportDocumentationPages(request.Data, await GetLoggedInUserByTicket(request.Ticket, true));

            return Response<DocumentationPageDTO>.FromBLResult(models);
        }

        /// <summary>
        /// The template copy request is forwarded whole together with the caller. The generated
        /// pages come back as DocumentationPageDTO.
        /// </summary>
        public async Task<Response<DocumentationPageDTO>> GenerateDocumentationPagesFromTemplates(Request<CopyDocumentationPageTemplateRequest> request)
        {
            var models = await Session.GetBL<DocumentationPageWebServiceBL>()
                .GenerateDocumentationPagesFromTemplates(request.Data, await GetLoggedInUserByTicket(request.Ticket, true));

            return Response<DocumentationPageDTO>.FromBLResult(models);
        }

        /// <summary>
        /// The request carries a single int rather than a DTO list. It is passed as is, and the
        /// results still use DocumentationPageDTO.
        /// </summary>
        public async Task<Response<DocumentationPageDTO>> GenerateTemplatesFromDocumentationPages(Request<int> request)
        {
            var models = await Session.GetBL<DocumentationPageWebServiceBL>()
                .GenerateTemplatesFromDocumentationPages(request.Data, await GetLoggedInUserByTicket(request.Ticket, true));

            return Response<DocumentationPageDTO>.FromBLResult(models);
        }

        /// <summary>
        /// Version creation happens in the business logic. The results are wrapped exactly like the
        /// other page writes.
        /// </summary>
        public async Task<Response<DocumentationPageDTO>> GenerateNewDocumentationPagesVersions(Request<List<DocumentationPageDTO>> request)
        {
            var models = await Session.GetBL<DocumentationPageWebServiceBL>()
                .GenerateNewDocumentationPagesVersions(request.Data, await GetLoggedInUserByTicket(request.Ticket, true));

            return Response<DocumentationPageDTO>.FromBLResult(models);
        }
        #endregion
        #endregion
        #region DocuBoard.AssetManagmentCustomerSearch

        /// <summary>
        /// No ticket lookup happens here, so the check runs on the customerI3Ds list without any
        /// caller context.
        /// </summary>
        public async Task<Response<(int, bool)>> CheckCustomerForAssetManagementEntries(Request<List<int>> customerI3Ds)
        {
            var result = await Session.GetBL<AssetManagementCustomerSearchWebServiceBL>()
                .CheckCustomerForAssetManagementEntries(customerI3Ds.Data);

            // AsSuccess wraps the tuples directly instead of going through FromBLResult. This
            // method has no failure branch of its own, so errors can only reach the client as
            // exceptions.
            return Response<(int, bool)>.AsSuccess(result);
        }

        public async Task<Response<CustomerPreviewDTO>> SearchCustomersWithAssetManagementEntrys(Request<string> request)
        {
            // The user is needed twice: once for the monitoring-token check below and once as an
            // argument to the search.
            var user = await GetLoggedInUserByTicket(request.Ticket, true);

            // Sessions opened through a monitoring token are turned away with an empty message and
            // StatusCode.AccessError before any search runs, so customer search is only open to
            // interactive user logins.
            if (user.IsMonitoringTokenLogin)
            {
                return Response<CustomerPreviewDTO>.AsFailure("", StatusCode.AccessError);
            }

            // The search text goes to the business logic together with the full logged-in user, so
            // results can depend on who searches.
            var models = await Session.GetBL<AssetManagementCustomerSearchWebServiceBL>()
                .SearchCustomersWithAssetManagementEntrys(request.Data, user);

            return Response<CustomerPreviewDTO>.FromBLResult(models);
        }

        #endregion
        #region DocuBoard.CustomerArea
        #region DocuBoard.CustomerArea.CustomerOverview

        public async Task<Response<CustomerOverviewResponseDTO>> GetCustomerOverviewByFilter(Request<CustomerOverviewFilter> request)
        {
            // The caller resolved from the ticket is passed to GetCustomerOverviewByFilter
            // alongside the filter.
            var user = await GetLoggedInUserByTicket(request.Ticket, true);

            var models = await Session.GetBL<AssetManagementCustomerSearchWebServiceBL>()
                .GetCustomerOverviewByFilter(request.Data, user);

            // Determine takes the business-logic result plus a fixed message text, unlike the
            // FromBLResult calls elsewhere in this file.
            return Response<CustomerOverviewResponseDTO>.Determine(models, "Data fetched.");
        }

        #endregion
        #endregion
        #region Monitoring.Processes

        /// <summary>
        /// The int from the request goes straight to GetProcesses. The result is wrapped as success
        /// with no failure branch here.
        /// </summary>
        public async Task<Response<AssetManagementProcessDTO>> GetAssetManagementProcesses(Request<int> request)
        {
            var models = await Session.GetBL<AssetManagementProcessWebServiceBL>()
                .GetProcesses(request.Data);

            return Response<AssetManagementProcessDTO>.AsSuccess(models);
        }

        public async Task<Response<AssetManagementProcessItemsDTO>> GetAssetManagementProcessItems(Request<int> request)
        {
            var models = await Session.GetBL<AssetManagementProcessWebServiceBL>()
                .GetProcessItems(request.Data);

            return Response<AssetManagementProcessItemsDTO>.AsSuccess(models);
        }

        /// <summary>
        /// Returns what SaveProcess hands back, so the client receives the DTO as produced by the
        /// business logic rather than the one it sent.
        /// </summary>
        public async Task<Response<AssetManagementProcessDTO>> SaveAssetManagementProcess(Request<AssetManagementProcessDTO> request)
        {
            var models = await Session.GetBL<AssetManagementProcessWebServiceBL>()
                .SaveProcess(request.Data);

            return Response<AssetManagementProcessDTO>.AsSuccess(models);
        }

        /// <summary>
        /// The whole process DTO, not an id, is handed to DeleteProcess.
        /// </summary>
        public async Task<Response> DeleteProcess(Request<AssetManagementProcessDTO> request)
        {
            await Session.GetBL<AssetManagementProcessWebServiceBL>()
                .DeleteProcess(request.Data);

            // This line is reached only after DeleteProcess completes. If it throws, no success
            // response is built.
            return Response.AsSuccess();
        }

        #endregion

        #region Monitoring.Partners

        /// <summary>
        /// Partners are read by a single int passed to GetPartners. As with processes, the result
        /// is wrapped as success.
        /// </summary>
        public async Task<Response<AssetManagementPartnerDTO>> GetAssetManagementPartnersFromCustomer(Request<int> request)
        {
            var models = await Session.GetBL<AssetManagementPartnerWebServiceBL>()
                .GetPartners(request.Data);

            return Response<AssetManagementPartnerDTO>.AsSuccess(models);
        }

        public async Task<Response<AssetManagementPartnerItemsDTO>> GetAssetManagementPartnerItems(Request<int> request)
        {
            var models = await Session.GetBL<AssetManagementPartnerWebServiceBL>()
                .GetPartnerItems(request.Data);

            return Response<AssetManagementPartnerItemsDTO>.AsSuccess(models);
        }

        /// <summary>
        /// The client gets back the DTO returned by SavePartner, not the request copy.
        /// </summary>
        public async Task<Response<AssetManagementPartnerDTO>> SaveAssetManagementPartner(Request<AssetManagementPartnerDTO> request)
        {
            var models = await Session.GetBL<AssetManagementPartnerWebServiceBL>()
                .SavePartner(request.Data);

            return Response<AssetManagementPartnerDTO>.AsSuccess(models);
        }

        /// <summary>
        /// Unlike DeleteProcess, partner deletion takes just an int. The success response follows
        /// only after DeletePartner completes.
        /// </summary>
        public async Task<Response> DeleteAssetManagementPartner(Request<int> request)
        {
            await Session.GetBL<AssetManagementPartnerWebServiceBL>()
                .DeletePartner(request.Data);

            return Response.AsSuccess();
        }

        #endregion

        #region Monitoring.Inventories.Domain

        /// <summary>
        /// The customer I3D and the domain name are unpacked from the request and passed as
        /// separate arguments. The bool result is wrapped as success.
        /// </summary>
        public async Task<Response<bool>> MatchDomainWithCustomer(Request<MatchDomainWithCustomerRequest> request)
        {
            var models = await Session.GetBL<AssetManagementDomainWebServiceBL>()
                .MatchDomainWithCustomer(request.Data.CustomerI3D, request.Data.DomainName);

            return Response<bool>.AsSuccess(models);
        }

        /// <summary>
        /// Wraps the domain list returned by GetAssetManagementDomains as a success response.
        /// </summary>
        public async Task<Response<AssetManagementDomainDTO>> GetAssetManagementDomains(Request<AssetManagementDomainDTO> request)
        {
            var models = await Session.GetBL<AssetManagementDomainWebServiceBL>()
                .GetAssetManagementDomains();

            return Response<AssetManagementDomainDTO>.AsSuccess(models);
        }

        #endregion
    }
}
