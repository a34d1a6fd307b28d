using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    /// <summary>
    /// Ein Helpdesk Eintrag
    /// </summary>
    /// <remarks>Entity: Helpdesk; 253;BradefenProduction.Helpdesk</remarks>
    [Serializable]
    [DebuggerDisplay("{I3D}, {KundeI3D} ({Beschreibung} {Problem})")]
    [XmlInclude(typeof(HelpdeskStateMobile))]
    [XmlInclude(typeof(HelpdeskPriorityMobile))]
    [XmlInclude(typeof(HelpdeskCategoryMobile))]
    public class MobileHelpdesk : BaseEntity
    {
        /// <summary>
        /// Gets or sets Editor
        /// </summary>
        public virtual Bradefen.Data.Entities.Mobile.MobileEmployeeArea.MobileEmployee[] Editor { get; set; }

        /// <summary>
        /// Gets or sets eine Beschreibung des Eintrags
        /// </summary>
        public virtual string ShortDescription { get; set; }

        /// <summary>
        /// Gets or sets eine Beschreibung des Eintrags
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Gets or sets the customer email.
        /// </summary>
        public virtual string CustomerEMail { get; set; }

        /// <summary>
        /// Gets or sets das Fälligkeitsdatum
        /// </summary>
        public virtual Nullable<DateTime> DueDate { get; set; }

        /// <summary>
        /// Gets or sets das Abschlussdatum
        /// </summary>
        public virtual Nullable<DateTime> CompletedOn { get; set; }

        /// <summary>
        /// Gets or sets das Erstellungsdatum
        /// </summary>
        public virtual Nullable<DateTime> CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets die FAQ Kennzeichnung
        /// </summary>
        public virtual int inFAQ { get; set; }

        /// <summary>
        /// Gets or sets die Template Kennzeichnung
        /// </summary>
        public virtual int isTemplate { get; set; }

        /// <summary>
        /// Gets or sets die I3d des Templates
        /// </summary>
        public virtual int TemplateI3D { get; set; }

        /// <summary>
        /// Gets or sets TemplatePos
        /// </summary>
        public virtual int TemplatePos { get; set; }

        /// <summary>
        /// Gets or sets die VerlaufI3D
        /// </summary>
        public virtual int LatestHistoryI3D { get; set; }

        /// <summary>
        /// Gets or sets die Number
        /// </summary>
        public virtual int Number { get; set; }

        /// <summary>
        /// Gets or sets TodoI3D
        /// </summary>
        public virtual int TodoI3D { get; set; }

        /// <summary>
        /// Gets or sets ScanDocI3D
        /// </summary>
        public virtual int ScanDocI3D { get; set; }

        /// <summary>
        /// Gets or sets RechPosI3D
        /// </summary>
        public virtual int RechPosI3D { get; set; }

        /// <summary>
        /// Gets or sets SerialNumber
        /// </summary>
        public virtual string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets Calculated
        /// </summary>
        public virtual bool Calculated { get; set; }

        /// <summary>
        /// Gets or sets ContractId
        /// </summary>
        public virtual int ContractId { get; set; }

        /// <summary>
        /// Gets or sets ContractType
        /// </summary>
        public virtual int ContractType { get; set; }

        /// <summary>
        /// Gets or sets LizenzKopfI3D
        /// </summary>
        public virtual int LizenzKopfI3D { get; set; }

        /// <summary>
        /// Gets or sets OutlookModule
        /// </summary>
        public virtual string OutlookModule { get; set; }

        /// <summary>
        /// Gets or sets OutlookPriority
        /// </summary>
        public virtual int OutlookPriority { get; set; }

        /// <summary>
        /// Gets or sets CreatedFrom
        /// </summary>
        public virtual int CreatedFrom { get; set; }

        /// <summary>
        /// Gets or sets HelpdeskMarked
        /// </summary>
        public virtual bool HelpdeskMarked { get; set; }

        /// <summary>
        /// Gets or sets Version
        /// </summary>
        public virtual string Version { get; set; }

        /// <summary>
        /// Gets or sets ConnectionNumber
        /// </summary>
        public virtual int ConnectionNumber { get; set; }

        /// <summary>
        /// Gets or sets LockUserName
        /// </summary>
        public virtual string LockUserName { get; set; }

        /// <summary>
        /// Gets or sets AdditionalText2
        /// </summary>
        public virtual string AdditionalText2 { get; set; }

        /// <summary>
        /// Gets or sets CreatedVersion
        /// </summary>
        public virtual string CreatedVersion { get; set; }

        /// <summary>
        /// Gets or sets ChangedDate
        /// </summary>
        public virtual Nullable<DateTime> ChangedDate { get; set; }

        /// <summary>
        /// Gets or sets ChangedVersion
        /// </summary>
        public virtual string ChangedVersion { get; set; }

        /// <summary>
        /// Gets or sets IsRMA
        /// </summary>
        public virtual bool IsRMA { get; set; }

        /// <summary>
        /// Gets or sets ContactTitle
        /// </summary>
        public virtual string ContactTitle { get; set; }

        /// <summary>
        /// Gets or sets ContactName
        /// </summary>
        public virtual string ContactName { get; set; }

        /// <summary>
        /// Gets or sets ContactPhone
        /// </summary>
        public virtual string ContactPhone { get; set; }

        /// <summary>
        /// Gets or sets ContactEMail
        /// </summary>
        public virtual string ContactEMail { get; set; }

        /// <summary>
        /// Gets or sets CustomerName
        /// </summary>
        public virtual string CustomerName { get; set; }

        /// <summary>
        /// Gets or sets CustomerStreet
        /// </summary>
        public virtual string CustomerStreet { get; set; }

        /// <summary>
        /// Gets or sets CustomerPostCode
        /// </summary>
        public virtual string CustomerPostCode { get; set; }

        /// <summary>
        /// Gets or sets CustomerCity
        /// </summary>
        public virtual string CustomerCity { get; set; }

        /// <summary>
        /// Gets or sets CustomerAdviser1
        /// </summary>
        public virtual string CustomerAdviser1 { get; set; }

        /// <summary>
        /// Gets or sets CustomerAdviser2
        /// </summary>
        public virtual string CustomerAdviser2 { get; set; }

        /// <summary>
        /// Gets or sets CustomerAdviser3
        /// </summary>
        public virtual string CustomerAdviser3 { get; set; }

        /// <summary>
        /// Gets or sets CustomerAdviser4
        /// </summary>
        public virtual string CustomerAdviser4 { get; set; }

        /// <summary>
        /// Gets or sets ContactFax
        /// </summary>
        public virtual string ContactFax { get; set; }

        /// <summary>
        /// Gets or sets hlpdsk_GruppenI3D
        /// </summary>
        public virtual int hlpdsk_GruppenI3D { get; set; }

        /// <summary>
        /// Gets or sets FreeText1
        /// </summary>
        public virtual string FreeText1 { get; set; }

        /// <summary>
        /// Gets or sets ErrorNumber
        /// </summary>
        public virtual int ErrorNumber { get; set; }

        /// <summary>
        /// Gets or sets AssetRequest
        /// </summary>
        public virtual int AssetRequest { get; set; }

        /// <summary>
        /// Gets or sets Classification
        /// </summary>
        public virtual int Classification { get; set; }

        /// <summary>
        /// Gets or sets CustomerId
        /// </summary>
        public virtual int CustomerId { get; set; }

        /// <summary>
        /// Gets or sets TypeId
        /// </summary>
        public virtual int TypeId { get; set; }

        /// <summary>
        /// Gets or sets MainCategoryId
        /// </summary>
        public virtual Nullable<int> MainCategoryId { get; set; }

        /// <summary>
        /// Gets or sets SubCategory1Id
        /// </summary>
        public virtual Nullable<int> SubCategory1Id { get; set; }

        /// <summary>
        /// Gets or sets SubCategory2Id
        /// </summary>
        public virtual Nullable<int> SubCategory2Id { get; set; }

        /// <summary>
        /// Gets or sets StateId
        /// </summary>
        public virtual int StateId { get; set; }

        /// <summary>
        /// Gets or sets PriorityId
        /// </summary>
        public virtual Nullable<int> PriorityId { get; set; }

        /// <summary>
        /// Gets or sets CreatorId
        /// </summary>
        public virtual int CreatorId { get; set; }

        /// <summary>
        /// Gets or sets EditorId
        /// </summary>
        public virtual int EditorId { get; set; }

        /// <summary>
        /// Gets or sets ContactId
        /// </summary>
        public virtual int ContactId { get; set; }

        /// <summary>
        /// Gets or sets AddressId
        /// </summary>
        public virtual int AddressId { get; set; }

        /// <summary>
        /// Gets or sets OfficerId
        /// </summary>
        public virtual int OfficerId { get; set; }

        /// <summary>
        /// Gets or sets ChangedById
        /// </summary>
        public virtual int ChangedById { get; set; }

        /// <summary>
        /// Gets or sets State
        /// </summary>
        public virtual HelpdeskStateMobile State { get; set; }

        /// <summary>
        /// Gets or sets Priority
        /// </summary>
        public virtual HelpdeskPriorityMobile Priority { get; set; }

        /// <summary>
        /// Gets or sets MainCategory
        /// </summary>
        public virtual HelpdeskCategoryMobile MainCategory { get; set; }

        /// <summary>
        /// Gets or sets SubCategory1
        /// </summary>
        public virtual HelpdeskCategoryMobile SubCategory1 { get; set; }

        /// <summary>
        /// Gets or sets SubCategory2
        /// </summary>
        public virtual HelpdeskCategoryMobile SubCategory2 { get; set; }
    }
}
