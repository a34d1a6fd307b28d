/*
 * Defines the WCF data contracts that carry monitoring data between service and client:
 * per-customer service settings, their log and helpdesk subsets, and monitoring templates with
 * their checks and device assignments. Each class is a plain property bag marked [DataContract],
 * and every property is a [DataMember], so all of them are serialized and none holds logic or
 * validation. Queries follow a request and response pattern. Request or filter objects carry
 * criteria and paging flags, and response objects return results together with TotalRecords,
 * CurrentPage and EntriesPerPage. Templates nest two ways: MonitoringTemplateDTO lists check maps
 * grouped by check, while MonitoringTemplateCheckContainerModelDTO groups check map models under a
 * template, and both reuse MonitoringTemplateCheckMapModelDTO for per-check parameters.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Log-download subset of a service setting, keyed by CustomerI3D and ServiceType like the full
    /// setting, plus UpdateType, whose enum is declared elsewhere.
    /// </summary>
    [DataContract]
    public class MonitoringServiceSettingLogFilter
    {
        /// <summary>
        /// DataMember sets no Name anywhere in this file, so each property name is its serialized
        /// name. Renaming a member breaks clients that still send or expect the old name.
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int ServiceType { get; set; }

        [DataMember]
        public virtual bool IsDownloadLogs { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public virtual MonitoringServiceSettingUpdateType UpdateType { get; set; }

    }

    /// <summary>
    /// Helpdesk subset of the service setting. All five of its fields also appear on
    /// MonitoringServiceSettingDTO, with no inheritance linking the two classes.
    /// </summary>
    [DataContract]
    public class MonitoringServiceHelpdeskSettingDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int ServiceType { get; set; }

        [DataMember]
        public bool IsCreateHelpdesk { get; set; }

        /// <summary>
        /// Both times are nullable, and nothing here checks that the start precedes the end. Any
        /// such rule lies with the code that reads the DTO.
        /// </summary>
        [DataMember]
        public DateTime? HelpdeskStartTime { get; set; }

        [DataMember]
        public DateTime? HelpdeskEndTime { get; set; }
    }

    /// <summary>
    /// DataContractSerializer orders members alphabetically within each class, with base class
    /// members first, unless Order is set. Moving properties around in the source therefore does
    /// not change the serialized form.
    /// </summary>
    [DataContract]
    public class MonitoringServiceSettingDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string BradefenServiceWCFUrl { get; set; }

        [DataMember]
        public string ServiceConnectorWCFUrl { get; set; }

        [DataMember]
        public int SystemCrawlerServiceInterval { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// CreatedDate is a non-nullable DateTime, so an unset value arrives as DateTime.MinValue
        /// rather than null. ModifiedDate, by contrast, can be null.
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public DateTime? ModifiedDate { get; set; }

        [DataMember]
        public int ServiceConnectorServiceInventoryInterval { get; set; }

        [DataMember]
        public int ServiceConnectorSystemCrawlerInstallerInterval { get; set; }

        [DataMember]
        public int ServiceConnectorSystemCrawlerStatusInterval { get; set; }

        /// <summary>
        /// DefaultValue is metadata only and does not initialize the auto-property, so a new
        /// instance still holds null here until a value is assigned.
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        public string MonitoringWebsiteUrl { get; set; }

        [DataMember]
        public int SystemCrawlerUpdateStatusInterval { get; set; }

        [DataMember]
        public int ServiceConnectorUpdaterVersionCheckInterval { get; set; }

        [DataMember]
        public int ServiceConnectorUpdaterInstallerInterval { get; set; }

        [DataMember]
        [DefaultValue("")]
        public string ServiceConnectorDeviceName { get; set; }

        [DataMember]
        public string ServiceConnectorVersion { get; set; }

        [DataMember]
        public int ServiceConnectorSystemCrawlerUninstallInterval { get; set; }

        [DataMember]
        public bool IsServiceConnectorRunning { get; set; }

        /// <summary>
        /// Each running flag has a nullable last-active time, here and for the WCF and updater
        /// components below. No rule links the two, so a true flag with a null time can occur.
        /// </summary>
        [DataMember]
        public DateTime? ServiceConnectorRunningLastActive { get; set; }

        [DataMember]
        public int ServiceType { get; set; }

        [DataMember]
        public int AdminType { get; set; }

        [DataMember]
        public string AdminUsername { get; set; }

        [DataMember]
        public string AdminPassword { get; set; }

        [DataMember]
        public virtual bool IsDownloadLogs { get; set; }

        [DataMember]
        public bool IsCreateHelpdesk { get; set; }

        [DataMember]
        public DateTime? HelpdeskStartTime { get; set; }

        [DataMember]
        public DateTime? HelpdeskEndTime { get; set; }

        [DataMember]
        public bool IsServiceConnectorInventory { get; set; }

        [DataMember]
        public bool IsServiceConnectorSystemCrawlerInstaller { get; set; }

        [DataMember]
        public bool IsServiceConnectorSystemCrawlerStatus { get; set; }

        [DataMember]
        public bool IsServiceConnectorSystemCrawlerUninstall { get; set; }

        [DataMember]
        public bool IsSystemCrawlerUpdateStatus { get; set; }

        [DataMember]
        public bool IsServiceConnectorUpdaterVersionCheck { get; set; }

        [DataMember]
        public bool IsServiceConnectorUpdaterInstaller { get; set; }

        [DataMember]
        public bool IsServiceConnectorWcfRunning { get; set; }

        [DataMember]
        public DateTime? ServiceConnectorWcfRunningLastActive { get; set; }

        [DataMember]
        public bool IsServiceConnectorUpdaterRunning { get; set; }

        [DataMember]
        public DateTime? ServiceConnectorUpdaterRunningLastActive { get; set; }
    }

    /// <summary>
    /// Carries the same members as MonitoringServiceSettingDTO plus CustomerName. It does not
    /// derive from that class, so a member added to one must be added to the other by hand.
    /// </summary>
    [DataContract]
    public class MonitoringServiceSettingOverviewDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string BradefenServiceWCFUrl { get; set; }

        [DataMember]
        public string ServiceConnectorWCFUrl { get; set; }

        [DataMember]
        public int SystemCrawlerServiceInterval { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public DateTime? ModifiedDate { get; set; }

        [DataMember]
        public int ServiceConnectorServiceInventoryInterval { get; set; }

        [DataMember]
        public int ServiceConnectorSystemCrawlerInstallerInterval { get; set; }

        [DataMember]
        public int ServiceConnectorSystemCrawlerStatusInterval { get; set; }

        [DataMember]
        public string MonitoringWebsiteUrl { get; set; }

        [DataMember]
        public int SystemCrawlerUpdateStatusInterval { get; set; }

        [DataMember]
        public int ServiceConnectorUpdaterVersionCheckInterval { get; set; }

        [DataMember]
        public int ServiceConnectorUpdaterInstallerInterval { get; set; }

        [DataMember]
        public string ServiceConnectorDeviceName { get; set; }

        [DataMember]
        public string ServiceConnectorVersion { get; set; }

        [DataMember]
        public int ServiceConnectorSystemCrawlerUninstallInterval { get; set; }

        [DataMember]
        public bool IsServiceConnectorRunning { get; set; }

        [DataMember]
        public DateTime? ServiceConnectorRunningLastActive { get; set; }

        [DataMember]
        public int ServiceType { get; set; }

        [DataMember]
        public int AdminType { get; set; }

        [DataMember]
        public string AdminUsername { get; set; }

        [DataMember]
        public string AdminPassword { get; set; }

        [DataMember]
        public virtual bool IsDownloadLogs { get; set; }

        [DataMember]
        public bool IsCreateHelpdesk { get; set; }

        [DataMember]
        public DateTime? HelpdeskStartTime { get; set; }

        [DataMember]
        public DateTime? HelpdeskEndTime { get; set; }

        [DataMember]
        public bool IsServiceConnectorInventory { get; set; }

        [DataMember]
        public bool IsServiceConnectorSystemCrawlerInstaller { get; set; }

        [DataMember]
        public bool IsServiceConnectorSystemCrawlerStatus { get; set; }

        [DataMember]
        public bool IsServiceConnectorSystemCrawlerUninstall { get; set; }

        [DataMember]
        public bool IsSystemCrawlerUpdateStatus { get; set; }

        [DataMember]
        public bool IsServiceConnectorUpdaterVersionCheck { get; set; }

        [DataMember]
        public bool IsServiceConnectorUpdaterInstaller { get; set; }

        [DataMember]
        public bool IsServiceConnectorWcfRunning { get; set; }

        [DataMember]
        public DateTime? ServiceConnectorWcfRunningLastActive { get; set; }

        [DataMember]
        public bool IsServiceConnectorUpdaterRunning { get; set; }

        [DataMember]
        public DateTime? ServiceConnectorUpdaterRunningLastActive { get; set; }
    }

    /// <summary>
    /// Service settings returned together with paging figures. Result and OverviewResult are
    /// independent lists, and either is null when not assigned.
    /// </summary>
    [DataContract]
    public class MonitoringServiceSettingResponseDTO
    {
        /// <summary>
        /// If TotalRecords counts every match, a client gets the page count by ceiling division.
        /// For example, 45 records at 20 EntriesPerPage gives 3 pages, the last holding 5.
        /// </summary>
        [DataMember]
        public int TotalRecords { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public IList<MonitoringServiceSettingDTO> Result { get; set; }

        [DataMember]
        public IList<MonitoringServiceSettingOverviewDTO> OverviewResult { get; set; }
    }

    /// <summary>
    /// Query criteria for service settings. IsPaging, Page and EntriesPerPage are independent
    /// fields, and the class does not check that Page or EntriesPerPage are positive.
    /// </summary>
    [DataContract]
    public class MonitoringServiceSettingRequestDTO
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int CustomerI3D { get; set; }

        [DataMember]
        public int ServiceType { get; set; }

        [DataMember]
        public virtual string CustomerName { get; set; }

        [DataMember]
        public virtual bool IsActive { get; set; }

        [DataMember]
        public bool IsPaging { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public bool SortDescending { get; set; }

        /// <summary>
        /// Sorting is given as a free column-name string plus a direction flag. Nothing here checks
        /// the string against real column names.
        /// </summary>
        [DataMember]
        public string SortOrderColumn { get; set; }
    }

    /// <summary>
    /// Criteria for querying template containers, with paging fields and a sort direction but no
    /// sort column. It can also carry whole collections of check template maps and templates beside
    /// the scalar criteria.
    /// </summary>
    [DataContract]
    public class MonitoringTemplateCheckContainerModelFilter
    {
        [DataMember]
        public virtual int DeviceI3D { get; set; }

        [DataMember]
        public virtual string TemplateName { get; set; }

        [DataMember]
        public bool IsPaging { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public bool SortDescending { get; set; }

        [DataMember]
        public virtual int CheckI3D { get; set; }

        [DataMember]
        public virtual IEnumerable<MonitoringCheckTemplateMapDTO> MonitoringCheckTemplateMaps { get; set; }

        [DataMember]
        public virtual IList<MonitoringTemplateDTO> MonitoringTemplates { get; set; }
    }

    /// <summary>
    /// Groups the check map models of one check under its CheckI3D and CheckName.
    /// MonitoringTemplateDTO holds a list of these.
    /// </summary>
    [DataContract]
    public class MonitoringTemplateCheckMapDTO
    {
        [DataMember]
        public int CheckI3D { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public IList<MonitoringTemplateCheckMapModelDTO> MonitoringTemplateCheckMapModels { get; set; }

    }

    /// <summary>
    /// Groups check map models under one template. It uses an array where
    /// MonitoringTemplateCheckMapDTO uses an IList. The serializer treats both as the same kind of
    /// collection, but in C# an array has a fixed length, so adding entries means building a new
    /// array.
    /// </summary>
    [DataContract]
    public class MonitoringTemplateCheckContainerModelDTO
    {
        [DataMember]
        public int I3D { get; set; }

        [DataMember]
        public string TemplateName { get; set; }

        [DataMember]
        public MonitoringTemplateDefaultType DefaultConfigureType { get; set; }

        [DataMember]
        public MonitoringTemplateCheckMapModelDTO[] MonitoringTemplateCheckMapModels { get; set; }
    }

    /// <summary>
    /// Parameters of one check within one template, linked by TemplateI3D and CheckI3D. Service,
    /// application, PowerShell, website, certificate, port and SNMP fields sit side by side. The
    /// class does not mark which fields belong to which kind of check, so unused fields keep their
    /// type defaults.
    /// </summary>
    [DataContract]
    public class MonitoringTemplateCheckMapModelDTO : BaseDTO
    {
        /// <summary>
        /// A list of ids kept beside the single TemplateI3D and CheckI3D. It defaults to null, not
        /// to an empty list.
        /// </summary>
        [DataMember]
        public IList<int> I3Ds { get; set; }

        [DataMember]
        public int TemplateI3D { get; set; }

        [DataMember]
        public int CheckI3D { get; set; }

        [DataMember]
        public int Interval { get; set; }

        [DataMember]
        public int Error { get; set; }

        [DataMember]
        public int Warning { get; set; }

        [DataMember]
        public string Criteria { get; set; }

        [DataMember]
        public string NameOfService { get; set; }

        #region Check new implementation

        [DataMember]
        public string ApplicationName { get; set; }

        [DataMember]
        public bool IsApplicationStart { get; set; }

        [DataMember]
        public string ApplicationParameters { get; set; }

        [DataMember]
        public string LogType { get; set; }

        [DataMember]
        public int MaxMemoryLoadWarning { get; set; }

        [DataMember]
        public int MaxMemoryLoadError { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public int IntervalInDays { get; set; }

        [DataMember]
        public string PowerShellScript { get; set; }

        [DataMember]
        public string PowerShellCheckName { get; set; }

        [DataMember]
        public int ExecutionInterval { get; set; }

        [DataMember]
        public int BackExecutionTimes { get; set; }

        [DataMember]
        public bool IgnoreWindowsDefender { get; set; }

        [DataMember]
        public string IPOrComputerName { get; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        [DataMember]
        public string WebsiteUrl { get; set; }

        [DataMember]
        public string CertificateName { get; set; }

        [DataMember]
        public int Timeout { get; set; }

        [DataMember]
        public string CommunityString { get; set; }

        [DataMember]
        public string JobName { get; set; }

        [DataMember]
        public int PortNumber { get; set; }

        [DataMember]
        public int SnmpOidI3D { get; set; }

        [DataMember]
        public string SuccessFormat { get; set; }

        [DataMember]
        public string WarningFormat { get; set; }

        [DataMember]
        public string ErrorFormat { get; set; }

        [DataMember]
        public string OtherFormat { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Child maps are held as an array, which is null unless assigned.
        /// </summary>
        [DataMember]
        public MonitoringCheckTemplateToChildMapDTO[] MonitoringCheckTemplateToChildMaps { get; set; }

        /// <summary>
        /// DefaultValue does not set the property: an instance without an assigned value holds the
        /// enum's zero value, whichever member the attribute names. The same holds for
        /// ReturnDataTypeI3D and OperatorValue below.
        /// </summary>
        [DataMember]
        [DefaultValue(SnmpCheckTypes.DataUpdateFromParent)]
        public SnmpCheckTypes SnmpCheckTypeI3D { get; set; }

        [DataMember]
        [DefaultValue(SnmpReturnDataTypes.Integer)]
        public SnmpReturnDataTypes ReturnDataTypeI3D { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string SnmpOidValue { get; set; }

        [DataMember]
        [DefaultValue(SnmpOperatorTypes.Equal)]
        public SnmpOperatorTypes OperatorValue { get; set; }

        /// <summary>
        /// StartRange and EndRange are plain ints. Nothing here requires StartRange to be at most
        /// EndRange or ties their use to IsRangeEnabled.
        /// </summary>
        [DataMember]
        public bool IsRangeEnabled { get; set; }

        [DataMember]
        public int StartRange { get; set; }

        [DataMember]
        public int EndRange { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public string ServiceDescription { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public int ServiceTypeID { get; set; }

        [DataMember]
        public string SystemName { get; set; }
        #endregion
    }

    /// <summary>
    /// Template container models returned with the same three paging fields as the other responses.
    /// </summary>
    [DataContract]
    public class MonitoringTemplateCheckContainerModelResponseDTO
    {
        [DataMember]
        public int TotalRecords { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public IList<MonitoringTemplateCheckContainerModelDTO> Result { get; set; }
    }

    /// <summary>
    /// Filter for template queries. Its DefaultValue attributes are metadata only, so a fresh
    /// instance holds 0, null and false regardless of them. A caller must assign IsActive and
    /// TemplateName explicitly wherever they matter.
    /// </summary>
    [DataContract]
    public class MonitoringTemplateFilter
    {
        [DataMember]
        [DefaultValue(0)]
        public virtual int I3D { get; set; }

        [DataMember]
        [DefaultValue(0)]
        public virtual int DeviceI3D { get; set; }

        /// <summary>
        /// CategoryI3D is an enum whose DefaultValue is given as a number. An unset value is the
        /// enum's zero value.
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public TemplateCategoryType CategoryI3D { get; set; }

        [DataMember]
        [DefaultValue("")]
        public virtual string TemplateName { get; set; }

        /// <summary>
        /// Nullable, unlike DefaultConfigureType on MonitoringTemplateDTO, so a filter can leave
        /// the configure type unset.
        /// </summary>
        [DataMember]
        public MonitoringTemplateDefaultType? DefaultConfigureType { get; set; }

        [DataMember]
        [DefaultValue(true)]
        public virtual bool IsActive { get; set; }
    }

    [DataContract]
    public class MonitoringTemplateDTO : BaseDTO
    {
        [DataMember]
        public string TemplateName { get; set; }

        [DataMember]
        public MonitoringTemplateDefaultType DefaultConfigureType { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public DateTime CreatedDatetime { get; set; }

        [DataMember]
        public string ChangedBy { get; set; }

        [DataMember]
        public DateTime? ChangedDatetime { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// The attribute holds a bare number rather than a named enum member and, as elsewhere,
        /// does not initialize the property.
        /// </summary>
        [DataMember]
        [DefaultValue(13)]
        public TemplateCategoryType CategoryI3D { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        [DefaultValue(false)]
        public bool IsSaveRefresh { get; set; }

        [DataMember]
        [DefaultValue(false)]
        public bool IsValidateChecksDelete { get; set; }

        /// <summary>
        /// CheckTemplateMaps uses MonitoringCheckTemplateMapDTO, declared elsewhere.
        /// MonitoringTemplateCheckMaps holds the per-check groups defined in this file, and both
        /// default to null.
        /// </summary>
        [DataMember]
        public IList<MonitoringCheckTemplateMapDTO> CheckTemplateMaps { get; set; }

        [DataMember]
        public IList<MonitoringTemplateCheckMapDTO> MonitoringTemplateCheckMaps { get; set; }
    }

    /// <summary>
    /// Assignment of a template to a customer and optionally a device. DeviceI3D is nullable, so a
    /// row may name no device, and DeviceClassName is a separate string.
    /// </summary>
    [DataContract]
    public class MonitoringTemplateToDeviceMapDTO : BaseDTO
    {
        [DataMember]
        public int TemplateI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int? DeviceI3D { get; set; }

        [DataMember]
        public string DeviceClassName { get; set; }

        [DataMember]
        public DateTime CreatedDatetime { get; set; }

        [DataMember]
        public bool IsUpdateData { get; set; }

        /// <summary>
        /// IsPicked is a plain bool and PickedDatetime a nullable time. The class does not keep
        /// them consistent, so readers should check both.
        /// </summary>
        [DataMember]
        public bool IsPicked { get; set; }

        [DataMember]
        public DateTime? PickedDatetime { get; set; }
    }

    /// <summary>
    /// Template query that splits criteria into Filter and paging into PageFilter, with IsPaging as
    /// a separate flag. Filter and PageFilter are null unless assigned.
    /// </summary>
    [DataContract]
    public class MonitoringTemplateRequestDTO
    {
        [DataMember]
        public MonitoringTemplateFilter Filter { get; set; }

        /// <summary>
        /// The global:: prefix makes Bradefen resolve from the root namespace, so no closer
        /// namespace or type of that name can capture the reference.
        /// </summary>
        [DataMember]
        public global::Bradefen.Common.PagingFilter PageFilter { get; set; }

        [DataMember]
        public bool IsPaging { get; set; }
    }

    /// <summary>
    /// Templates returned with the same three paging fields as the other responses.
    /// </summary>
    [DataContract]
    public class MonitoringTemplateResponseDTO
    {
        [DataMember]
        public int TotalRecords { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public IList<MonitoringTemplateDTO> Result { get; set; }
    }
}
