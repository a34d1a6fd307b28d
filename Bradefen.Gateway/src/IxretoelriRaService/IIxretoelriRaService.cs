namespace Bradefen.Gateway.IxretoelriRaService
{
    /// <summary>
    /// Die IIxretoelriRaService-Schnittstelle definiert Verträge für serverseitige
    /// Portaldienstleistungen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IxretoelriRaService.IIxretoelriRaService")]
    public interface IIxretoelriRaService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllAccountDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllAccountDetailsResponse")]
        ResponseDataOfAccountDataptk7LNbT GetAllAccountDetails(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllAccountDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllAccountDetailsResponse")]
        System.Threading.Tasks.Task<ResponseDataOfAccountDataptk7LNbT> GetAllAccountDetailsAsync(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAccountById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAccountByIdResponse")]
        ResponseDataOfAccountDataptk7LNbT GetAccountById(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAccountById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAccountByIdResponse")]
        System.Threading.Tasks.Task<ResponseDataOfAccountDataptk7LNbT> GetAccountByIdAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateAccount", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateAccountResponse")]
        ResponseDataOfAccountDataptk7LNbT SaveOrUpdateAccount(RequestDataOfAccountDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateAccount", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateAccountResponse")]
        System.Threading.Tasks.Task<ResponseDataOfAccountDataptk7LNbT> SaveOrUpdateAccountAsync(RequestDataOfAccountDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteAccount", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteAccountResponse")]
        ResponseDataOfboolean DeleteAccount(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteAccount", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteAccountResponse")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> DeleteAccountAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateApplicationLog", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateApplicationLogResponse")]
        ResponseDataOfboolean SaveOrUpdateApplicationLog(RequestDataOfApplicationLogDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateApplicationLog", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateApplicationLogResponse")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> SaveOrUpdateApplicationLogAsync(RequestDataOfApplicationLogDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetApplicationLogs", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetApplicationLogsResponse")]
        ResponseDataOfApplicationLogDataptk7LNbT GetApplicationLogs(RequestDataOfApplicationLogFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetApplicationLogs", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetApplicationLogsResponse")]
        System.Threading.Tasks.Task<ResponseDataOfApplicationLogDataptk7LNbT> GetApplicationLogsAsync(RequestDataOfApplicationLogFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllDownloadContentConfigurationDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllDownloadContentConfigurationDetailsRespo" +
            "nse")]
        ResponseDataOfDownloadContentConfigurationDataptk7LNbT GetAllDownloadContentConfigurationDetails(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllDownloadContentConfigurationDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllDownloadContentConfigurationDetailsRespo" +
            "nse")]
        System.Threading.Tasks.Task<ResponseDataOfDownloadContentConfigurationDataptk7LNbT> GetAllDownloadContentConfigurationDetailsAsync(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetDownloadContentConfigurationById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetDownloadContentConfigurationByIdResponse")]
        ResponseDataOfDownloadContentConfigurationDataptk7LNbT GetDownloadContentConfigurationById(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetDownloadContentConfigurationById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetDownloadContentConfigurationByIdResponse")]
        System.Threading.Tasks.Task<ResponseDataOfDownloadContentConfigurationDataptk7LNbT> GetDownloadContentConfigurationByIdAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateDownloadContentConfiguration" +
            "", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateDownloadContentConfigurationResponse")]
        ResponseDataOfDownloadContentConfigurationDataptk7LNbT SaveOrUpdateDownloadContentConfiguration(RequestDataOfDownloadContentConfigurationDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateDownloadContentConfiguration" +
            "", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateDownloadContentConfigurationResponse")]
        System.Threading.Tasks.Task<ResponseDataOfDownloadContentConfigurationDataptk7LNbT> SaveOrUpdateDownloadContentConfigurationAsync(RequestDataOfDownloadContentConfigurationDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteDownloadContentConfiguration", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteDownloadContentConfigurationResponse" +
            "")]
        ResponseDataOfboolean DeleteDownloadContentConfiguration(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteDownloadContentConfiguration", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteDownloadContentConfigurationResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> DeleteDownloadContentConfigurationAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllReportGroupDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllReportGroupDetailsResponse" +
            "")]
        ResponseDataOfReportGroupDataptk7LNbT GetAllReportGroupDetails(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllReportGroupDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllReportGroupDetailsResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfReportGroupDataptk7LNbT> GetAllReportGroupDetailsAsync(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetReportGroupByGuid", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetReportGroupByGuidResponse")]
        ResponseDataOfReportGroupDataptk7LNbT GetReportGroupByGuid(RequestDataOfstring request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetReportGroupByGuid", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetReportGroupByGuidResponse")]
        System.Threading.Tasks.Task<ResponseDataOfReportGroupDataptk7LNbT> GetReportGroupByGuidAsync(RequestDataOfstring request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateReportGroup", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateReportGroupResponse" +
            "")]
        ResponseDataOfReportGroupDataptk7LNbT SaveOrUpdateReportGroup(RequestDataOfReportGroupDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateReportGroup", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateReportGroupResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfReportGroupDataptk7LNbT> SaveOrUpdateReportGroupAsync(RequestDataOfReportGroupDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllReportLogDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllReportLogDetailsResponse")]
        ResponseDataOfReportLogDataptk7LNbT GetAllReportLogDetails(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllReportLogDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllReportLogDetailsResponse")]
        System.Threading.Tasks.Task<ResponseDataOfReportLogDataptk7LNbT> GetAllReportLogDetailsAsync(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetReportLogById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetReportLogByIdResponse")]
        ResponseDataOfReportLogDataptk7LNbT GetReportLogById(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetReportLogById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetReportLogByIdResponse")]
        System.Threading.Tasks.Task<ResponseDataOfReportLogDataptk7LNbT> GetReportLogByIdAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateReportLog", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateReportLogResponse")]
        ResponseDataOfReportLogDataptk7LNbT SaveOrUpdateReportLog(RequestDataOfReportLogDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateReportLog", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateReportLogResponse")]
        System.Threading.Tasks.Task<ResponseDataOfReportLogDataptk7LNbT> SaveOrUpdateReportLogAsync(RequestDataOfReportLogDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteReportLog", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteReportLogResponse")]
        ResponseDataOfboolean DeleteReportLog(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteReportLog", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteReportLogResponse")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> DeleteReportLogAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/UpdateReport", ReplyAction="http://tempuri.org/IIxretoelriRaService/UpdateReportResponse")]
        ResponseDataOfboolean UpdateReport(RequestDataOfPortalReportFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/UpdateReport", ReplyAction="http://tempuri.org/IIxretoelriRaService/UpdateReportResponse")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> UpdateReportAsync(RequestDataOfPortalReportFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SearchReports", ReplyAction="http://tempuri.org/IIxretoelriRaService/SearchReportsResponse")]
        ResponseDataOfReportDataDtoptk7LNbT SearchReports(RequestDataOfPortalReportSearchFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SearchReports", ReplyAction="http://tempuri.org/IIxretoelriRaService/SearchReportsResponse")]
        System.Threading.Tasks.Task<ResponseDataOfReportDataDtoptk7LNbT> SearchReportsAsync(RequestDataOfPortalReportSearchFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/AddReportToGroup", ReplyAction="http://tempuri.org/IIxretoelriRaService/AddReportToGroupResponse")]
        ResponseDataOfboolean AddReportToGroup(RequestDataOfPortalReportsToGroupFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/AddReportToGroup", ReplyAction="http://tempuri.org/IIxretoelriRaService/AddReportToGroupResponse")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> AddReportToGroupAsync(RequestDataOfPortalReportsToGroupFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/RemoveReportFromGroup", ReplyAction="http://tempuri.org/IIxretoelriRaService/RemoveReportFromGroupResponse")]
        ResponseDataOfboolean RemoveReportFromGroup(RequestDataOfPortalReportsToGroupFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/RemoveReportFromGroup", ReplyAction="http://tempuri.org/IIxretoelriRaService/RemoveReportFromGroupResponse")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> RemoveReportFromGroupAsync(RequestDataOfPortalReportsToGroupFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveReportVersion", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveReportVersionResponse")]
        ResponseDataOfReportVersionDataptk7LNbT SaveReportVersion(RequestDataOfReportVersionDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveReportVersion", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveReportVersionResponse")]
        System.Threading.Tasks.Task<ResponseDataOfReportVersionDataptk7LNbT> SaveReportVersionAsync(RequestDataOfReportVersionDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetReportVersionPreviewDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetReportVersionPreviewDetailsResponse")]
        ResponseDataOfReportVersionDataptk7LNbT GetReportVersionPreviewDetails(RequestDataOfReportVersionFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetReportVersionPreviewDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetReportVersionPreviewDetailsResponse")]
        System.Threading.Tasks.Task<ResponseDataOfReportVersionDataptk7LNbT> GetReportVersionPreviewDetailsAsync(RequestDataOfReportVersionFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetReportVersionPreviewDetailsByReportGui" +
            "d", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetReportVersionPreviewDetailsByReportGuidRespons" +
            "e")]
        ResponseDataOfReportVersionDataptk7LNbT GetReportVersionPreviewDetailsByReportGuid(RequestDataOfReportVersionFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetReportVersionPreviewDetailsByReportGui" +
            "d", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetReportVersionPreviewDetailsByReportGuidRespons" +
            "e")]
        System.Threading.Tasks.Task<ResponseDataOfReportVersionDataptk7LNbT> GetReportVersionPreviewDetailsByReportGuidAsync(RequestDataOfReportVersionFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetReportVersionBySearchFilter", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetReportVersionBySearchFilterResponse" +
            "")]
        ResponseDataOfReportVersionDataptk7LNbT GetReportVersionBySearchFilter(RequestDataOfReportVersionSearchFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetReportVersionBySearchFilter", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetReportVersionBySearchFilterResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfReportVersionDataptk7LNbT> GetReportVersionBySearchFilterAsync(RequestDataOfReportVersionSearchFilterDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllServiceConfigurationDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllServiceConfigurationDetailsRespons" +
            "e")]
        ResponseDataOfServiceConfigurationDataptk7LNbT GetAllServiceConfigurationDetails(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllServiceConfigurationDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllServiceConfigurationDetailsRespons" +
            "e")]
        System.Threading.Tasks.Task<ResponseDataOfServiceConfigurationDataptk7LNbT> GetAllServiceConfigurationDetailsAsync(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetServiceConfigurationById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetServiceConfigurationByIdResponse" +
            "")]
        ResponseDataOfServiceConfigurationDataptk7LNbT GetServiceConfigurationById(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetServiceConfigurationById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetServiceConfigurationByIdResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfServiceConfigurationDataptk7LNbT> GetServiceConfigurationByIdAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateServiceConfiguration", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateServiceConfigurationRespo" +
            "nse")]
        ResponseDataOfServiceConfigurationDataptk7LNbT SaveOrUpdateServiceConfiguration(RequestDataOfServiceConfigurationDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateServiceConfiguration", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateServiceConfigurationRespo" +
            "nse")]
        System.Threading.Tasks.Task<ResponseDataOfServiceConfigurationDataptk7LNbT> SaveOrUpdateServiceConfigurationAsync(RequestDataOfServiceConfigurationDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteServiceConfiguration", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteServiceConfigurationResponse" +
            "")]
        ResponseDataOfboolean DeleteServiceConfiguration(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteServiceConfiguration", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteServiceConfigurationResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> DeleteServiceConfigurationAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSecurityIssuesForDevice", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSecurityIssuesForDeviceResponse" +
            "")]
        ResponseDataOfCveSecurityIssueDataptk7LNbT GetSecurityIssuesForDevice(RequestDataOfAssetManagementApplicationRequestDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSecurityIssuesForDevice", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSecurityIssuesForDeviceResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfCveSecurityIssueDataptk7LNbT> GetSecurityIssuesForDeviceAsync(RequestDataOfAssetManagementApplicationRequestDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSecurityIssueDetailByApplicationData" +
            "", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSecurityIssueDetailByApplicationDataResponse")]
        ResponseDataOfSecurityIssueDetailResponseptk7LNbT GetSecurityIssueDetailByApplicationData(RequestDataOfSecurityIssueApplicationRequestptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSecurityIssueDetailByApplicationData" +
            "", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSecurityIssueDetailByApplicationDataResponse")]
        System.Threading.Tasks.Task<ResponseDataOfSecurityIssueDetailResponseptk7LNbT> GetSecurityIssueDetailByApplicationDataAsync(RequestDataOfSecurityIssueApplicationRequestptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSecurityPortDefinitionByIdList", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSecurityPortDefinitionByIdList" +
            "Response")]
        ResponseDataOfSecurityPortDefinitionDataptk7LNbT GetSecurityPortDefinitionByIdList(RequestDataOfArrayOfintuHEDJ7Dj request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSecurityPortDefinitionByIdList", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSecurityPortDefinitionByIdList" +
            "Response")]
        System.Threading.Tasks.Task<ResponseDataOfSecurityPortDefinitionDataptk7LNbT> GetSecurityPortDefinitionByIdListAsync(RequestDataOfArrayOfintuHEDJ7Dj request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSecurityPortDefinitionByPortList", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSecurityPortDefinitionByPortList" +
            "Response")]
        ResponseDataOfSecurityPortDefinitionDataptk7LNbT GetSecurityPortDefinitionByPortList(RequestDataOfArrayOfintuHEDJ7Dj request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSecurityPortDefinitionByPortList", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSecurityPortDefinitionByPortList" +
            "Response")]
        System.Threading.Tasks.Task<ResponseDataOfSecurityPortDefinitionDataptk7LNbT> GetSecurityPortDefinitionByPortListAsync(RequestDataOfArrayOfintuHEDJ7Dj request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetCveSecurityIssueReferenceLinkByEntryI" +
            "d", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetCveSecurityIssueReferenceLinkByEntryIdRespons" +
            "e")]
        ResponseDataOfCveSecurityIssueReferenceLinkDataptk7LNbT GetCveSecurityIssueReferenceLinkByEntryId(RequestDataOfstring request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetCveSecurityIssueReferenceLinkByEntryI" +
            "d", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetCveSecurityIssueReferenceLinkByEntryIdRespons" +
            "e")]
        System.Threading.Tasks.Task<ResponseDataOfCveSecurityIssueReferenceLinkDataptk7LNbT> GetCveSecurityIssueReferenceLinkByEntryIdAsync(RequestDataOfstring request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetMatchApplicationByCveEntryId", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetMatchApplicationByCveEntryIdResponse" +
            "")]
        ResponseDataOfMatchApplicationDataptk7LNbT GetMatchApplicationByCveEntryId(RequestDataOfstring request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetMatchApplicationByCveEntryId", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetMatchApplicationByCveEntryIdResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfMatchApplicationDataptk7LNbT> GetMatchApplicationByCveEntryIdAsync(RequestDataOfstring request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/CheckLicense", ReplyAction="http://tempuri.org/IIxretoelriRaService/CheckLicenseResponse")]
        ResponseDataOfLicenseOutputDataptk7LNbT CheckLicense(RequestDataOfLicenseInputDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/CheckLicense", ReplyAction="http://tempuri.org/IIxretoelriRaService/CheckLicenseResponse")]
        System.Threading.Tasks.Task<ResponseDataOfLicenseOutputDataptk7LNbT> CheckLicenseAsync(RequestDataOfLicenseInputDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAuthenticationTicket", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAuthenticationTicketResponse" +
            "")]
        ResponseDataOfboolean GetAuthenticationTicket(RequestDataOfConnectionSettings8HEP2_P0f request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAuthenticationTicket", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAuthenticationTicketResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> GetAuthenticationTicketAsync(RequestDataOfConnectionSettings8HEP2_P0f request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/CheckCustomerStatus", ReplyAction="http://tempuri.org/IIxretoelriRaService/CheckCustomerStatusResponse" +
            "")]
        ResponseDataOfboolean CheckCustomerStatus(RequestDataOfstring request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/CheckCustomerStatus", ReplyAction="http://tempuri.org/IIxretoelriRaService/CheckCustomerStatusResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> CheckCustomerStatusAsync(RequestDataOfstring request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetLatestInstallerByProductId", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetLatestInstallerByProductIdResponse" +
            "")]
        ResponseDataOfInstallerUploadDownloadDataptk7LNbT GetLatestInstallerByProductId(RequestDataOfstring request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetLatestInstallerByProductId", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetLatestInstallerByProductIdResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfInstallerUploadDownloadDataptk7LNbT> GetLatestInstallerByProductIdAsync(RequestDataOfstring request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/UploadFileInServer", ReplyAction="http://tempuri.org/IIxretoelriRaService/UploadFileInServerResponse" +
            "")]
        ResponseDataOfboolean UploadFileInServer(RequestDataOfInstallerUploadDownloadDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/UploadFileInServer", ReplyAction="http://tempuri.org/IIxretoelriRaService/UploadFileInServerResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> UploadFileInServerAsync(RequestDataOfInstallerUploadDownloadDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllSanctionOrganisationDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllSanctionOrganisationDetailsRespons" +
            "e")]
        ResponseDataOfSanctionOrganisationDataptk7LNbT GetAllSanctionOrganisationDetails(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllSanctionOrganisationDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllSanctionOrganisationDetailsRespons" +
            "e")]
        System.Threading.Tasks.Task<ResponseDataOfSanctionOrganisationDataptk7LNbT> GetAllSanctionOrganisationDetailsAsync(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSanctionOrganisationById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSanctionOrganisationByIdResponse" +
            "")]
        ResponseDataOfSanctionOrganisationDataptk7LNbT GetSanctionOrganisationById(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSanctionOrganisationById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSanctionOrganisationByIdResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfSanctionOrganisationDataptk7LNbT> GetSanctionOrganisationByIdAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSanctionOrganisation", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSanctionOrganisationRespons" +
            "e")]
        ResponseDataOfSanctionOrganisationDataptk7LNbT SaveOrUpdateSanctionOrganisation(RequestDataOfSanctionOrganisationDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSanctionOrganisation", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSanctionOrganisationRespons" +
            "e")]
        System.Threading.Tasks.Task<ResponseDataOfSanctionOrganisationDataptk7LNbT> SaveOrUpdateSanctionOrganisationAsync(RequestDataOfSanctionOrganisationDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteSanctionOrganisation", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteSanctionOrganisationResponse" +
            "")]
        ResponseDataOfboolean DeleteSanctionOrganisation(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteSanctionOrganisation", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteSanctionOrganisationResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> DeleteSanctionOrganisationAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllSanctionAddressDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllSanctionAddressDetailsResponse" +
            "")]
        ResponseDataOfSanctionAddressDataptk7LNbT GetAllSanctionAddressDetails(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllSanctionAddressDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllSanctionAddressDetailsResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfSanctionAddressDataptk7LNbT> GetAllSanctionAddressDetailsAsync(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSanctionAddressById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSanctionAddressByIdResponse")]
        ResponseDataOfSanctionAddressDataptk7LNbT GetSanctionAddressById(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSanctionAddressById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSanctionAddressByIdResponse")]
        System.Threading.Tasks.Task<ResponseDataOfSanctionAddressDataptk7LNbT> GetSanctionAddressByIdAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSanctionAddress", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSanctionAddressResponse" +
            "")]
        ResponseDataOfSanctionAddressDataptk7LNbT SaveOrUpdateSanctionAddress(RequestDataOfSanctionAddressDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSanctionAddress", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSanctionAddressResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfSanctionAddressDataptk7LNbT> SaveOrUpdateSanctionAddressAsync(RequestDataOfSanctionAddressDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteSanctionAddress", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteSanctionAddressResponse" +
            "")]
        ResponseDataOfboolean DeleteSanctionAddress(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteSanctionAddress", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteSanctionAddressResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> DeleteSanctionAddressAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllSanctionPersonDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllSanctionPersonDetailsResponse" +
            "")]
        ResponseDataOfSanctionPersonDataptk7LNbT GetAllSanctionPersonDetails(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetAllSanctionPersonDetails", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetAllSanctionPersonDetailsResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfSanctionPersonDataptk7LNbT> GetAllSanctionPersonDetailsAsync(RequestData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSanctionPersonById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSanctionPersonByIdResponse")]
        ResponseDataOfSanctionPersonDataptk7LNbT GetSanctionPersonById(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSanctionPersonById", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSanctionPersonByIdResponse")]
        System.Threading.Tasks.Task<ResponseDataOfSanctionPersonDataptk7LNbT> GetSanctionPersonByIdAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSanctionPerson", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSanctionPersonResponse" +
            "")]
        ResponseDataOfSanctionPersonDataptk7LNbT SaveOrUpdateSanctionPerson(RequestDataOfSanctionPersonDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSanctionPerson", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSanctionPersonResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfSanctionPersonDataptk7LNbT> SaveOrUpdateSanctionPersonAsync(RequestDataOfSanctionPersonDataptk7LNbT request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteSanctionPerson", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteSanctionPersonResponse" +
            "")]
        ResponseDataOfboolean DeleteSanctionPerson(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/DeleteSanctionPerson", ReplyAction="http://tempuri.org/IIxretoelriRaService/DeleteSanctionPersonResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfboolean> DeleteSanctionPersonAsync(RequestDataOfint request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSNMPCommunityPool", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSNMPCommunityPoolResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFaultContractData), Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSNMPCommunityPoolExceptionFaultContr" +
            "actDataFault", Name="ExceptionFaultContractData", Namespace="http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
        ResponseDataOfSNMPCommunityPoolDataptk7LNbT SaveOrUpdateSNMPCommunityPool(RequestDataOfArrayOfSNMPCommunityPoolDataptk7LNbT snmpCommunityPoolDataList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSNMPCommunityPool", ReplyAction="http://tempuri.org/IIxretoelriRaService/SaveOrUpdateSNMPCommunityPoolResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfSNMPCommunityPoolDataptk7LNbT> SaveOrUpdateSNMPCommunityPoolAsync(RequestDataOfArrayOfSNMPCommunityPoolDataptk7LNbT snmpCommunityPoolDataList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSNMPCommunityPoolByOid", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSNMPCommunityPoolByOidResponse" +
            "")]
        ResponseDataOfSNMPCommunityPoolDataptk7LNbT GetSNMPCommunityPoolByOid(RequestDataOfstring oid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/GetSNMPCommunityPoolByOid", ReplyAction="http://tempuri.org/IIxretoelriRaService/GetSNMPCommunityPoolByOidResponse" +
            "")]
        System.Threading.Tasks.Task<ResponseDataOfSNMPCommunityPoolDataptk7LNbT> GetSNMPCommunityPoolByOidAsync(RequestDataOfstring oid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/ConvertReport", ReplyAction="http://tempuri.org/IIxretoelriRaService/ConvertReportResponse")]
        ResponseDataOfReportConverterDataptk7LNbT ConvertReport(RequestDataOfArrayOfReportConverterDataptk7LNbT report);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIxretoelriRaService/ConvertReport", ReplyAction="http://tempuri.org/IIxretoelriRaService/ConvertReportResponse")]
        System.Threading.Tasks.Task<ResponseDataOfReportConverterDataptk7LNbT> ConvertReportAsync(RequestDataOfArrayOfReportConverterDataptk7LNbT report);
    }
}
