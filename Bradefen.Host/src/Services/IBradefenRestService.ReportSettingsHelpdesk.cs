/*
 * Declares the IBradefenRestService operations for PhyNet connection requests and heartbeats, a
 * DirectNowPlus connection request, report print settings, the report lifecycle (link, copy,
 * rename, activate, portal upload) and the license customer number. It also declares the helpdesk
 * lookup lists. Each operation is a POST bound to a UriTemplate identical to its method name; it
 * resolves extra serializer types through KnownTypes.GetKnownTypes and carries the Authenticate
 * attribute. Request and Response are written as Bradefen.Host.Messages.Request and Response
 * throughout, which pins every signature to those message types whatever the many imported
 * namespaces contain.
 */
using TaldaLia.Bradefen.WebServices.Entities.PhyNet;
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;
using TaldaLia.Bradefen.WebServices.RestRequests;
using TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Licensing;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.ZenvirixAgent;
using Bradefen.BusinessLogic.RiverDivo;
using Bradefen.BusinessLogic.Webservices.ReportEngine;
using Bradefen.BusinessLogic.WebServices.BradefenReportEngine;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using System.Collections.Concurrent;
using Bradefen.Host.RealTimeServices.PhyNet;
using NLog;
using StatusCode = Bradefen.Host.Messages.StatusCode;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The string is the sole input. WebInvoke sets no body style, so under the default bare style
    /// that one value is the whole request body. The reply is a PhyNetConnectionRequestDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "RequestPhyNetConnection")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<PhyNetConnectionRequestDTO>> RequestPhyNetConnection(Bradefen.Host.Messages.Request<string> request);

    /// <summary>
    /// The string parameter is named serverId. No typed result is declared, so the caller gets back
    /// only the Response itself.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SendPhyNetHeartbeat")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response> SendPhyNetHeartbeat(Bradefen.Host.Messages.Request<string> serverId);

    /// <summary>
    /// Takes an int named targetDeviceI3D and returns a string, so the result comes back as text
    /// rather than as a DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DirectNowPlusConnectionRequest")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<string>> DirectNowPlusConnectionRequest(Bradefen.Host.Messages.Request<int> targetDeviceI3D);

    /// <summary>
    /// Returns ReportDataSettingsDTO, the same result type as GetCompleteReportToGroupSettings
    /// further down, though each operation has its own request type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ReportEngineGetReportSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<ReportDataSettingsDTO>> ReportEngineGetReportSettings(Bradefen.Host.Messages.Request<ReportEngineGetReportSettingsRequest> request);

    /// <summary>
    /// Copy operation with no typed result; all its inputs sit in
    /// ReportEngineCopyPrinterSettingsRequest.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CopyPrinterSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response> CopyPrinterSettings(Bradefen.Host.Messages.Request<ReportEngineCopyPrinterSettingsRequest> request);

    /// <summary>
    /// Delete counterpart of CopyPrinterSettings, taking ReportEngineDeletePrintSettingsRequest and
    /// returning nothing typed.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletePrintSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response> DeletePrintSettings(Bradefen.Host.Messages.Request<ReportEngineDeletePrintSettingsRequest> request);

    /// <summary>
    /// Loads the settings list with no typed input and returns ReportSettingsListDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "LoadPrintSettingsList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<ReportSettingsListDTO>> LoadPrintSettingsList(Bradefen.Host.Messages.Request request);

    /// <summary>
    /// Linking and copying a report are separate routes with separate request types, but both
    /// return ReportDataDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CreateLinkReportComplete")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<ReportDataDTO>> CreateLinkReportComplete(Bradefen.Host.Messages.Request<ReportEngineCreateLinkReportCompleteRequest> request);

    /// <summary>
    /// Copy counterpart of CreateLinkReportComplete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CreateCopyReportComplete")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<ReportDataDTO>> CreateCopyReportComplete(Bradefen.Host.Messages.Request<ReportEngineCreateCopyReportCompleteRequest> request);

    /// <summary>
    /// One of two Fastreport write operations, the other being UpdateFastreport below; neither
    /// returns a typed result.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveFastreportParameters")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response> SaveFastreportParameters(Bradefen.Host.Messages.Request<ReportEngineSaveFastreportParametersRequest> request);

    /// <summary>
    /// Update counterpart of SaveFastreportParameters, with its own request type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateFastreport")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response> UpdateFastreport(Bradefen.Host.Messages.Request<ReportEngineUpdateFastreportRequest> request);

    /// <summary>
    /// Returns the parameter table as a single string rather than a DTO, so the caller reads its
    /// structure from the text.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetParameterTable")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<string>> GetParameterTable(Bradefen.Host.Messages.Request<ReportEngineGetParameterTableRequest> request);

    /// <summary>
    /// Returns the complete report-to-group settings in the same ReportDataSettingsDTO used by
    /// ReportEngineGetReportSettings.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCompleteReportToGroupSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<ReportDataSettingsDTO>> GetCompleteReportToGroupSettings(Bradefen.Host.Messages.Request<ReportEngineGetCompleteReportToGroupSettingsRequest> request);

    /// <summary>
    /// Rename operation whose inputs sit in ReportEngineRenameReportRequest; it declares no typed
    /// result.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "RenameReport")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response> RenameReport(Bradefen.Host.Messages.Request<ReportEngineRenameReportRequest> request);

    /// <summary>
    /// Activation and deactivation are two separate routes with separate request types, not one
    /// call with a flag.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SetReportAsActivated")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response> SetReportAsActivated(Bradefen.Host.Messages.Request<ReportEngineSetReportAsActivatedRequest> request);

    /// <summary>
    /// Deactivation counterpart of SetReportAsActivated.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SetReportAsDeactivated")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response> SetReportAsDeactivated(Bradefen.Host.Messages.Request<ReportEngineSetReportAsDeactivatedRequest> request);

    /// <summary>
    /// Takes no typed input and returns the customer number as an int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetLicenseCustomerNumber")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<int>> GetLicenseCustomerNumber(Bradefen.Host.Messages.Request request);

    /// <summary>
    /// Returns ReportVersionDataEntity, an entity type rather than a DTO, and takes no typed input.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPortalReportPreviews")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<ReportVersionDataEntity>> GetPortalReportPreviews(Bradefen.Host.Messages.Request request);

    /// <summary>
    /// Reuses ReportEngineSetReportAsActivatedRequest as its argument, so any change to that
    /// request type affects both this call and SetReportAsActivated.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UploadReportToPortal")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response> UploadReportToPortal(Bradefen.Host.Messages.Request<ReportEngineSetReportAsActivatedRequest> request);

    /// <summary>
    /// Portal deactivation has its own ReportEngineDeactivatePortalReportRequest, unlike the upload
    /// above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeactivatePortalReport")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response> DeactivatePortalReport(Bradefen.Host.Messages.Request<ReportEngineDeactivatePortalReportRequest> request);

    /// <summary>
    /// Among the helpdesk lookups, only this one takes a filter; the categories, states, priorities
    /// and settings calls take the plain Request.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetHelpdeskTypes")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskTypeDTO>> GetHelpdeskTypes(Bradefen.Host.Messages.Request<BradefenConnectionHelpdeskTypeFilter> request);

    /// <summary>
    /// Returns the active categories as BradefenConnectionHelpdeskCategoryDTO with no typed input.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetActiveHelpdeskCategories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskCategoryDTO>> GetActiveHelpdeskCategories(Bradefen.Host.Messages.Request request);

    /// <summary>
    /// The route keeps the spelling GetHelpdesksStates, so clients must post to exactly that name.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetHelpdesksStates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskStatusDTO>> GetHelpdesksStates(Bradefen.Host.Messages.Request request);

    /// <summary>
    /// Returns the active priorities typed as BradefenConnectionHelpdeskPrioritiesDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetActiveHelpdeskPriorities")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskPrioritiesDTO>> GetActiveHelpdeskPriorities(Bradefen.Host.Messages.Request request);

    /// <summary>
    /// Returns the connection's helpdesk settings as BradefenConnectionHelpdeskSettingsDTO with no
    /// typed input.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetHelpdeskSettingsBradefenConnection")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskSettingsDTO>> GetHelpdeskSettingsBradefenConnection(Bradefen.Host.Messages.Request request);
}
