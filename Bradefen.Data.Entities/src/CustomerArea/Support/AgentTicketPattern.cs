/*
 * Defines a reusable ticket template and the notification payload it carries. AgentTicketPattern
 * holds the same kinds of values a Helpdesk ticket has, mostly as nullable ints and strings. These
 * include type, three category levels, priority, status, customer, address, contact, contract,
 * department, responsible person and texts. It also holds its own metadata: a pattern category, a
 * description, an image and visibility flags. Its three lists and NotifyRequest are never created
 * by the class. CreateNotificationWithNotifyRequest is a data-contract object, and all nine of its
 * members are DataMembers.
 */
using Bradefen.Data.Entities.SelfCare;
using Bradefen.Interfaces.SelfCare;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    public class AgentTicketPattern : BaseEntity
    {
        #region Properties
        public virtual string Caption { get; set; }

        public virtual int? BelongsToObjectKind { get; set; }

        public virtual int? BelongsToObjectI3D { get; set; }

        public virtual int? PriorityI3D { get; set; }

        public virtual bool IsActive { get; set; }

        public virtual int? TypeI3D { get; set; }

        public virtual int? MainCategoryI3D { get; set; }

        public virtual int? SubCategory1I3D { get; set; }

        public virtual int? SubCategory2I3D { get; set; }

        public virtual int? TicketStatusI3D { get; set; }

        public virtual int? CustomerI3D { get; set; }

        public virtual int? AddressI3D { get; set; }

        public virtual int? AddressContactI3D { get; set; }

        public virtual int? ContractI3D { get; set; }

        public virtual int? DepartmentI3D { get; set; }

        public virtual int? ResponsiblePersonI3D { get; set; }

        /// <summary>
        /// These bool? flags have three states: null, false and true. Code that reads them has to
        /// decide how null counts, for example with GetValueOrDefault(), which gives false.
        /// </summary>
        public virtual bool? FreeFlag1 { get; set; }

        public virtual bool? IsRMA { get; set; }

        public virtual string ShortDescription { get; set; }

        public virtual string Tags { get; set; }

        public virtual string Description { get; set; }

        public virtual string InternalNote { get; set; }

        public virtual string ChecklistI3Ds { get; set; }

        public virtual string CustomerName { get; set; }

        public virtual int? PatternCategoryI3D { get; set; }

        public virtual string PatternCategoryName { get; set; }

        public virtual string PatternDescription { get; set; }

        public virtual byte[] Image { get; set; }

        public virtual MappingRuleType? DefaultMappingRuleType { get; set; }

        public virtual bool? IsPublic { get; set; }

        public virtual bool? IsGlobal { get; set; }

        public virtual bool? IsInternal { get; set; }

        #endregion

        #region CollectionsLists

        /// <summary>
        /// None of these lists is created in the class, so a new instance has null here rather than
        /// an empty list. Assign a list before adding to it.
        /// </summary>
        public virtual IList<SelfCareForm> SelfCareForms { get; set; }

        public virtual IList<ItPlanner.Work.RBChecklistWorkplan> RBChecklistWorkplans { get; set; }

        public virtual IList<TicketPatternCustomerMapping> CustomerMappings { get; set; }

        #endregion

        #region SubModel

        public virtual CreateNotificationWithNotifyRequest NotifyRequest { get; set; }

        #endregion
    }

    /// <summary>
    /// CustomerI3D here is a non-nullable int, while AgentTicketPattern.CustomerI3D is int?.
    /// Copying from a pattern without a customer therefore needs an explicit value, such as the 0
    /// that GetValueOrDefault() gives.
    /// </summary>
    [DataContract]
    public class CreateNotificationWithNotifyRequest
    {
        [DataMember]
        public string Body { get; set; }
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public string DeviceID { get; set; }
        [DataMember]
        public Guid? DeviceGuid { get; set; }
        [DataMember]
        public string PersonalNumber { get; set; }
        [DataMember]
        public bool ReleaseEnabled { get; set; }
        [DataMember]
        public List<Data.WebServices.Mail.MailAttachmentDTO> MailAttachments { get; set; }
        [DataMember]
        public string TicketAcceptedEmailAddress { get; set; }
    }
}
