using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

[Serializable]
[GeneratedCode("xsd", "4.0.30319.17929")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class notification
{
    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string AcknowledgementNote { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string AcknowledgementTime { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string AcknowledgementUser { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string ActivationTime { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string ActiveNotificationTriggerID { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string ActiveProfiles { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string ActiveProfile { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string AffectedService { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string AllDeviceNotes { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string ConfigurationParameters { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string CustomerName { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string DeviceDescription { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string DeviceID { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string DeviceIP { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string DeviceName { get; set; }

    [XmlElement("DeviceProperty", Form = XmlSchemaForm.Unqualified)]
    public KeywordWithParameterNode[] DeviceProperty { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string DeviceURI { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string ExternalCustomerID { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string LastDeviceNote { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string NcentralURI { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string NotificationCount { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string NotificationProfileName { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string NotificationTriggerName { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string NumberOfSelfHealingRetries { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string NumericState { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string ProbeURI { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string QualitativeNewState { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string QualitativeNewStatus { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string QualitativeOldState { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string QualitativeOldStatus { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string QuantitativeNewState { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string QuantitativeOldState { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string RemoteControlLink { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string SelfHealingAction { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string SelfHealingOption { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string SelfHealingResultDetail { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string SelfHealingResult { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string SelfHealingTriggerState { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string ServiceOrganizationName { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string SuperProfileName { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string TaskIdent { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string TaskName { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string TimeOfNotification { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string TimeOfStateChange { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string CustomerID { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string ServiceID { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Subject { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string TaskID { get; set; }
}

[Serializable]
[GeneratedCode("xsd", "4.0.30319.17929")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class KeywordWithParameterNode
{
    [XmlAttribute]
    public string parameter { get; set; }

    [XmlText]
    public string Value { get; set; }
}

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class AcceptTicketRequest
    {
        [DataMember]
        public int HelpdeskI3D { get; set; }

        [DataMember]
        public string Body { get; set; }

        [DataMember]
        public string Subject { get; set; }
    }

    public class AddArticleToOrderAtPositionByI3DRequest
    {
        public Bradefen.Data.WebServices.Sales.CustomerAssets.OrderAssetDTO OrderAsset { get; set; }

        public Bradefen.Data.WebServices.Warehousing.ArticlePreviewDTO Article { get; set; }

        public decimal Quantity { get; set; }

        public int ItemI3D { get; set; }
    }

    public class AddArticleToOrderAtPositionRequest
    {
        public Bradefen.Data.WebServices.Sales.CustomerAssets.OrderAssetDTO OrderAsset { get; set; }

        public Bradefen.Data.WebServices.Warehousing.ArticlePreviewDTO Article { get; set; }

        public decimal Quantity { get; set; }

        public int Index { get; set; }
    }

    public class AddArticleToOrderRequest
    {
        public Bradefen.Data.WebServices.Sales.CustomerAssets.OrderAssetDTO OrderAsset { get; set; }

        public Bradefen.Data.WebServices.Warehousing.ArticlePreviewDTO Article { get; set; }

        public decimal Quantity { get; set; }
    }

    public class AddArticleToOrderThroughCodeRequest
    {
        public Bradefen.Data.WebServices.Sales.CustomerAssets.OrderAssetDTO OrderAsset { get; set; }

        public string Articlecode { get; set; }

        public decimal Quantity { get; set; }
    }

    public class AddCommentToActionRequest
    {
        public int socialMediaI3D { get; set; }

        public string Text { get; set; }

        public Bradefen.Interfaces.SocialMedia.SocialMediaKind SocialMediaKind { get; set; }

        public System.DateTime Date { get; set; }
    }

    [DataContract]
    public class AddDocumentToDirectoryRequest
    {
        [DataMember]
        public int DirectoryID { get; set; }

        [DataMember]
        public string Filename { get; set; }

        [DataMember]
        public byte[] FileData { get; set; }

        [DataMember]
        public bool PublicDelete { get; set; }

        [DataMember]
        public System.Collections.Generic.IList<Bradefen.Data.WebServices.Administration.FileManagement.DocumentMetaInformationDTO> MetaInformations { get; set; }

        [DataMember]
        public Bradefen.Interfaces.BradefenObjectKindNumeric FileObjectKind { get; set; }
    }

    [DataContract]
    public class AddDocumentToSpecialDirectoryRequest
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public byte[] File { get; set; }

        [DataMember]
        public int ObjectI3D { get; set; }

        [DataMember]
        public Bradefen.Interfaces.BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember]
        public bool PublicDelete { get; set; }

        [DataMember]
        public System.Collections.Generic.IList<Bradefen.Data.WebServices.Administration.FileManagement.DocumentMetaInformationDTO> MetaInformations { get; set; }
    }

    public class AddEditorToScheduleRequest
    {
        public int EmployeeI3D { get; set; }

        public int ScheduleI3D { get; set; }
    }

    public class AddEmployeeFavoritsRequest
    {
        public int EmployeeI3D { get; set; }

        public System.Collections.Generic.List<int> FavoritI3Ds { get; set; }
    }

    [DataContract]
    public class AddItemToUnitRequest
    {
        [DataMember]
        public System.Collections.Generic.List<Bradefen.Data.WebServices.DocuBoard.AssetManagementOrgUnitToItemDTO> Items { get; set; }
    }

    public class AddServiceWorkToServiceOrderRequest
    {
        public int OrderI3D { get; set; }

        public int ServiceOrderWorkI3D { get; set; }
    }

    [DataContract]
    public class AnswerOnNotifyHelpdeskRequest
    {
        [DataMember]
        public int HelpdeskI3D { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public System.Collections.Generic.List<Bradefen.Data.WebServices.Mail.MailAttachmentDTO> MailAttachments { get; set; }
    }

    [DataContract]
    public class AssetManagementADComputerRequest
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public string ObjectGuid { get; set; }
    }

    public class AssetManagementADUserRequest
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string ADUserName { get; set; }

        [DataMember]
        public string EmailId { get; set; }
    }

    [DataContract]
    public class AssetManagementCheckConfigurationRequest
    {
        [DataMember]
        public int CheckId { get; set; }

        [DataMember]
        public int DeviceId { get; set; }

        [DataMember]
        public int CheckTypeId { get; set; }

        [DataMember]
        public int CheckConfigurationI3D { get; set; }

        [DataMember]
        public int CustomerId { get; set; }

        [DataMember]
        public bool IsPicked { get; set; }

        [DataMember]
        public bool IsDeviceOnline { get; set; }

        [DataMember]
        public bool IsSystemCrawlerStatus { get; set; }

        [DataMember]
        public Bradefen.Interfaces.Monitoring.Check.CheckStatus CheckStatusType { get; set; }

        [DataMember]
        public bool IsPaging { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public string SortOrderColumn { get; set; }

        [DataMember]
        public string CheckStatus { get; set; }

        [DataMember]
        public string SearchValue { get; set; }

        [DataMember]
        public bool SortDescending { get; set; }

        [DataMember]
        public string ProviderCodeName { get; set; }
    }

    public class AssetManagementCheckErrorLogRequest
    {
        [DataMember]
        public int CheckConfigurationId { get; set; }

        [DataMember]
        public int DeviceId { get; set; }

        [DataMember]
        public System.DateTime FromDate { get; set; }

        [DataMember]
        public System.DateTime ToDate { get; set; }

        [DataMember]
        public int CustomerId { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public bool SortDescending { get; set; }

        [DataMember]
        public int LogType { get; set; }
    }

    [DataContract]
    public class AssetManagementCheckResultPagingRequest
    {
        [DataMember]
        public int CheckConfigurationId { get; set; }

        [DataMember]
        public int SnmpOidI3D { get; set; }

        [DataMember]
        public int? ParentI3D { get; set; }

        [DataMember]
        public virtual int? SnmpCheckTypeI3D { get; set; }

        [DataMember]
        public int DataFetchDays { get; set; }

        [DataMember]
        public int RecordType { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public bool SortDescending { get; set; }
    }

    [DataContract]
    public class AssetManagementDeviceCrawlerCheckRequest
    {
        [DataMember]
        public int DeviceId { get; set; }

        [DataMember]
        public int CustomerId { get; set; }

        [DataMember]
        public bool IsDeviceOnline { get; set; }

        [DataMember]
        public bool IsSystemCrawlerStatus { get; set; }

        [DataMember]
        public string SortOrderColumn { get; set; }

        [DataMember]
        public string SearchValue { get; set; }

        [DataMember]
        public bool? IsSystemCrawlerInstalled { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public bool SortDescending { get; set; }
    }

    [DataContract]
    public class AssetManagementDeviceShortRequest
    {
        [DataMember]
        public Bradefen.Data.WebServices.Monitoring.Helper.AssetManagementDeviceShortFilter Filter { get; set; }

        [DataMember]
        public Bradefen.Common.PagingFilter PageFilter { get; set; }

        [DataMember]
        public bool IsPaging { get; set; }
    }

    [DataContract]
    public class AssetManagementDiagramFilterRequest
    {
        [DataMember]
        public AssetManagementDiagramFilter Filter { get; set; }

        [DataMember]
        public bool IncludePreviewImages { get; set; }
    }

    [DataContract]
    public class AssetManagementDiagramFilter
    {
        [DataMember]
        public int? DiagramI3D { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public string SearchText { get; set; }
    }

    [DataContract]
    public class AssetManagementGenericPagingRequest
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public bool SortDescending { get; set; }

        [DataMember]
        public string StringValue { get; set; }

        [DataMember]
        public Bradefen.Data.WebServices.Monitoring.Helper.BackupJobFilter Filter { get; set; }
    }

    [DataContract]
    public class AssetManagementSearchDatabaseByNameRequest
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string SearchText { get; set; }
    }

    [DataContract]
    public class AssignDeviceToOrgUnitRequest
    {
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int UnitI3D { get; set; }
    }

    public class AssignSolutionToHelpdeskRequest
    {
        public int HelpdeskI3D { get; set; }

        public int HelpdeskSolutionI3D { get; set; }
    }
}
