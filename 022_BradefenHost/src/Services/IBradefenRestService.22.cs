using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.Repositories;
using Bradefen.BusinessLogic.WebServices.CRM;
using Bradefen.BusinessLogic.WebServices.CRM.Synchronization;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.GroupManagement;
using Bradefen.BusinessLogic.WebServices.License.Customer;
using Bradefen.BusinessLogic.WebServices.License.License;
using Bradefen.BusinessLogic.WebServices.License.LicenseProductGroup;
using Bradefen.BusinessLogic.WebServices.License.LicenseProductPrice;
using Bradefen.BusinessLogic.WebServices.MailAccount;
using Bradefen.BusinessLogic.WebServices.Manufacturer;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.AssetManagement;
using Bradefen.BusinessLogic.WebServices.PowershellScripting.Dispatches;
using Bradefen.BusinessLogic.WebServices.PowershellScripting.Dispatches.Preferences;
using Bradefen.BusinessLogic.WebServices.PowershellScripting.Signatur;
using Bradefen.BusinessLogic.WebServices.Service.Billing;
using Bradefen.BusinessLogic.WebServices.Settings;
using Bradefen.BusinessLogic.WebServices.Settings.Authentication;
using Bradefen.BusinessLogic.WebServices.Settings.PermissionGroup;
using Bradefen.BusinessLogic.WebServices.Settings.WeatherDataApi;
using Bradefen.BusinessLogic.WebServices.Shared.Saas;
using Bradefen.BusinessLogic.WebServices.Shared.Workplaces;
using Bradefen.DAO.DataAccess.Core.QueryBuilder;
using Bradefen.DAO.DataAccess.Core.QueryBuilder.ExpressionFilter;
using Bradefen.Data;
using Bradefen.Data.Core;
using Bradefen.Data.Core.Log;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Permissions;
using Bradefen.Data.Entities.Administration.Permissions.Helper;
using Bradefen.Data.Entities.Administration.Permissions.Simple;
using Bradefen.Data.Entities.Administration.Utils;
using Bradefen.Data.Entities.CRM;
using Bradefen.Data.Entities.CRM.Synchronization;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.Entities.GroupManagement;
using Bradefen.Data.Entities.License.LicenseProductGroup;
using Bradefen.Data.Entities.License.LicenseProductPrice;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.Nable.AssetManagement;
using Bradefen.Data.Entities.PowershellScripting.Dispatches;
using Bradefen.Data.Entities.PowershellScripting.Dispatches.Preferences;
using Bradefen.Data.Entities.PowershellScripting.Signatur;
using Bradefen.Data.Entities.Service.Billing;
using Bradefen.Data.Entities.Settings;
using Bradefen.Data.Entities.Settings.Authentication;
using Bradefen.Data.Entities.Settings.WeatherDataApi;
using Bradefen.Data.Shared.DataFile;
using Bradefen.Data.WebServices;
using Bradefen.Data.WebServices.Common;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Entities;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DAO;
using Bradefen.Interfaces.DAO.DynamicProperties;
using Bradefen.Interfaces.EmailService;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using Bradefen.Interfaces.SharedLicense;
using Bradefen.Interfaces.Webdav;
using Bradefen.Library.Services;
using Bradefen.ManualSort;
using Bradefen.Messaging;
using Bradefen.Serializer;
using Bradefen.Tools;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Monitoring.DataAccess;
using TaldaLia.Monitoring.Infrastructure;
using TaldaLia.Monitoring.Model.Customer;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementAntivirusInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusInformationDTO>> SaveAssetManagementAntivirusInformation(Request<AssetManagementAntivirusInformationDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementAntivirusInformationByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> DeleteAssetManagementAntivirusInformationByFilter(Request<AssetManagementAntivirusInformationFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDeviceEventLogTypeByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceEventLogTypeDTO>> GetAssetManagementDeviceEventLogTypeByFilter(Request<AssetManagementDeviceEventLogTypeFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDeviceEventLogTypeList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceEventLogTypeDTO>> SaveAssetManagementDeviceEventLogTypeList(Request<IList<AssetManagementDeviceEventLogTypeDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementDeviceEventLogTypeByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementDeviceEventLogTypeByFilter(Request<AssetManagementDeviceEventLogTypeFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementServiceListDistinct")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementServiceNameDTO>> GetAssetManagementServiceListDistinct(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveDiagram")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveDiagram(Request<AssetManagementDiagramDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDiagrams")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDiagramDTO>> GetDiagrams(Request<AssetManagementDiagramFilterRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveDiagramShape")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DiagramShapeDTO>> SaveDiagramShape(Request<DiagramShapeDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDiagramShape")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDiagramShape(Request<DiagramShapeDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDiagramShapes")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DiagramShapeDTO>> GetDiagramShapes(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementApplication")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationDTO>> GetAllAssetManagementApplication(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementApplicationByCustomerId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationDTO>> GetAssetManagementApplicationByCustomerId(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementApplicationList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationDTO>> GetAllAssetManagementApplicationList(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllApplicationsWithDeviceCount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeviceCountHelper>> GetAllApplicationsWithDeviceCount(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllApplicationsWithDeviceCountByCustomerI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeviceCountHelper>> GetAllApplicationsWithDeviceCountByCustomerI3D(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementApplicationList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveAssetManagementApplicationList(Request<List<AssetManagementApplicationDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementApplicationByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationDTO>> GetAssetManagementApplicationByFilter(Request<AssetManagementApplicationFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementComputerSystem")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementComputerSystemDTO>> GetAllAssetManagementComputerSystem(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementComputerSystemList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementComputerSystemDTO>> GetAllAssetManagementComputerSystemList(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementFolderForShare")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementFolderForShareDTO>> GetAllAssetManagementFolderForShare(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementFolderForShareList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementFolderForShareDTO>> GetAllAssetManagementFolderForShareList(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementLogicalDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLogicalDeviceDTO>> GetAllAssetManagementLogicalDevice(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementLogicalDeviceList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLogicalDeviceDTO>> GetAllAssetManagementLogicalDeviceList(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementLogicalDeviceByCustomerId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLogicalDeviceDTO>> GetAssetManagementLogicalDeviceByCustomerId(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementLogicalDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementLogicalDevice(Request<AssetManagementLogicalDeviceDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementLogicalDevicesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementLogicalDevicesByFilter(Request<AssetManagementLogicalDeviceFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMappedDrive")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMappedDriveDTO>> GetAllAssetManagementMappedDrive(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMappedDriveList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMappedDriveDTO>> GetAllAssetManagementMappedDriveList(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementMappedDrive")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementMappedDrive(Request<AssetManagementMappedDriveDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMediaAccessDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMediaAccessDeviceDTO>> GetAllAssetManagementMediaAccessDevice(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMediaAccessDeviceList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMediaAccessDeviceDTO>> GetAllAssetManagementMediaAccessDeviceList(Request request);
}
