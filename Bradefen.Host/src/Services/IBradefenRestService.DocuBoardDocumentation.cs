/*
 * Declares WCF operations of IBradefenRestService for package and OU deployment rule assignments,
 * documentation pages, asset management processes, partners and domains. Every operation here is a
 * POST routed by a UriTemplate literal identical to its method name and carries the Authenticate
 * attribute. Each also names KnownTypes.GetKnownTypes as the static method WCF asks for extra
 * serializable types, so a DTO type that reaches the wire only through a base type or an object
 * field has to be listed there to deserialize. The package and OU assignment operations form
 * matching get, save-or-update and delete groups, and each group shares one filter type.
 */
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment;
using Bradefen.BusinessLogic.WebServices.Monitoring.Inventories;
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
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Reads package-to-rule assignments by filter; the same filter type drives the delete
    /// operation below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPackageToDeploymentRuleAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PackageToDeploymentRuleAssignmentDTO>> GetPackageToDeploymentRuleAssignments(Request<PackageToDeploymentRuleAssignmentFilter> request);

    /// <summary>
    /// Saves a list in one call and answers with the assignment DTO type that the get also returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdatePackageToDeploymentRuleAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PackageToDeploymentRuleAssignmentDTO>> SaveOrUpdatePackageToDeploymentRuleAssignments(Request<List<PackageToDeploymentRuleAssignmentDTO>> request);

    /// <summary>
    /// Returns an int payload, where DeleteProcess and DeleteAssetManagementPartner below return a
    /// plain Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletePackageToDeploymentRuleAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeletePackageToDeploymentRuleAssignments(Request<PackageToDeploymentRuleAssignmentFilter> request);

    /// <summary>
    /// Mirrors the package assignment get, but for OU assignments with their own filter type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetOuToDeploymentRuleAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<OuToDeploymentRuleAssignmentDTO>> GetOuToDeploymentRuleAssignments(Request<OuToDeploymentRuleAssignmentFilter> request);

    /// <summary>
    /// Like the package save, takes a list and returns OU assignment DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateOuToDeploymentRuleAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<OuToDeploymentRuleAssignmentDTO>> SaveOrUpdateOuToDeploymentRuleAssignments(Request<List<OuToDeploymentRuleAssignmentDTO>> request);

    /// <summary>
    /// Returns an int like the package assignment delete, and selects by the same filter type as
    /// the OU get.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteOuToDeploymentRuleAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteOuToDeploymentRuleAssignments(Request<OuToDeploymentRuleAssignmentFilter> request);

    /// <summary>
    /// Writes the EULA log entry from a dedicated request type and returns no payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementVersionEulaLog")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveAssetManagementVersionEulaLog(Request<SaveAssetManagementVersionEulaLogRequest> request);

    /// <summary>
    /// All three documentation page reads take DocumentationPageFilter; this one answers with a
    /// separate overview DTO type instead of DocumentationPageDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDocumentationPageOverviews")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPageOverviewDTO>> GetDocumentationPageOverviews(Request<DocumentationPageFilter> filter);

    /// <summary>
    /// Uses the same filter as the overview read but answers with full DocumentationPageDTO values.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDocumentationPages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPageDTO>> GetDocumentationPages(Request<DocumentationPageFilter> filter);

    /// <summary>
    /// Same filter and result type as GetDocumentationPages, so these results come back in the same
    /// DTO shape as current pages.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDocumentationPageOldVersions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPageDTO>> GetDocumentationPageOldVersions(Request<DocumentationPageFilter> filter);

    /// <summary>
    /// Shares input and result types with ImportDocumentationPages and
    /// GenerateNewDocumentationPagesVersions, so at the contract level only the route tells these
    /// three apart.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDocumentationPages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPageDTO>> SaveOrUpdateDocumentationPages(Request<List<DocumentationPageDTO>> request);

    /// <summary>
    /// Has the same signature as the save operation above; the route alone selects this behavior.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ImportDocumentationPages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPageDTO>> ImportDocumentationPages(Request<List<DocumentationPageDTO>> request);

    /// <summary>
    /// Takes a copy-template request and returns the generated page DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GenerateDocumentationPagesFromTemplates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPageDTO>> GenerateDocumentationPagesFromTemplates(Request<CopyDocumentationPageTemplateRequest> request);

    /// <summary>
    /// Takes a single int and returns page DTOs; by its name it works in the opposite direction to
    /// the template-to-page operation above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GenerateTemplatesFromDocumentationPages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPageDTO>> GenerateTemplatesFromDocumentationPages(Request<int> request);

    /// <summary>
    /// Accepts page DTOs and returns page DTOs, the same shape as save and import.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GenerateNewDocumentationPagesVersions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPageDTO>> GenerateNewDocumentationPagesVersions(Request<List<DocumentationPageDTO>> request);

    /// <summary>
    /// The search input is a bare string rather than a filter object.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SearchCustomersWithAssetManagementEntrys")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerPreviewDTO>> SearchCustomersWithAssetManagementEntrys(Request<string> request);

    /// <summary>
    /// Takes a customer overview filter and returns a dedicated overview response DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomerOverviewByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerOverviewResponseDTO>> GetCustomerOverviewByFilter(Request<CustomerOverviewFilter> request);

    /// <summary>
    /// Reads processes from an int. GetAssetManagementProcessItems below takes the same kind of
    /// input but returns a separate items DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementProcesses")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementProcessDTO>> GetAssetManagementProcesses(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementProcessItems")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementProcessItemsDTO>> GetAssetManagementProcessItems(Request<int> request);

    /// <summary>
    /// Saves one process DTO and returns the process DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementProcess")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementProcessDTO>> SaveAssetManagementProcess(Request<AssetManagementProcessDTO> request);

    /// <summary>
    /// Takes a whole process DTO to delete, not an int, whereas DeleteAssetManagementPartner takes
    /// only an int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteProcess")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteProcess(Request<AssetManagementProcessDTO> request);

    /// <summary>
    /// Reads partners from an int, which the route names as a customer.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementPartnersFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPartnerDTO>> GetAssetManagementPartnersFromCustomer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementPartnerItems")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPartnerItemsDTO>> GetAssetManagementPartnerItems(Request<int> request);

    /// <summary>
    /// Saves a single partner DTO, not a list.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementPartner")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPartnerDTO>> SaveAssetManagementPartner(Request<AssetManagementPartnerDTO> request);

    /// <summary>
    /// Deletes by int and returns a plain Response with no payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementPartner")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementPartner(Request<int> request);

    /// <summary>
    /// Returns a bool payload computed from a dedicated match request type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "MatchDomainWithCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> MatchDomainWithCustomer(Request<MatchDomainWithCustomerRequest> request);

    /// <summary>
    /// Uses the domain DTO itself as both the query input and the result type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDomains")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDomainDTO>> GetAssetManagementDomains(Request<AssetManagementDomainDTO> request);
}
