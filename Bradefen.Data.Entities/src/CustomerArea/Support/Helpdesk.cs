/*
 * Models a helpdesk ticket as a persistent object. It holds scalar ticket data and copies of
 * customer and contact details as plain strings. It references lookup objects: category levels,
 * priority, solution, state, type, employees, address and customer. It also has child lists of
 * editors, timers and orders. The constructor creates only the editor and timer lists. Two
 * non-virtual wrappers, EditStartDate and EditEndDate, filter the stored work dates and are left
 * out of XML and data-contract serialization; ToString returns the ticket number.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.BranchArea;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.Sales.Helpdesks;
using Bradefen.Data.Entities.Sales.Support.HelpdeskTimerArea;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [Serializable]
    public class Helpdesk : DBEntity
    {
        #region Properties
        public virtual bool Calculated { get; set; }

        public virtual bool HelpdeskMarked { get; set; }

        public virtual bool IsRMA { get; set; }

        /// <summary>
        /// Nullable, so it has three states, and readers must handle null separately from false.
        /// </summary>
        public virtual bool? IsTicketRefused { get; set; }

        /// <summary>
        /// inFAQ and isTemplate are ints, not bools, so any int can be stored in them. Code that
        /// reads them as flags has to choose which values count as set.
        /// </summary>
        public virtual int inFAQ { get; set; }

        public virtual int isTemplate { get; set; }

        public virtual int TemplateI3D { get; set; }

        public virtual int TemplatePos { get; set; }

        public virtual int LatestHistoryI3D { get; set; }

        public virtual int Number { get; set; }

        public virtual int TodoI3D { get; set; }

        public virtual int ScanDocI3D { get; set; }

        public virtual int RechPosI3D { get; set; }

        /// <summary>
        /// ContractId is nullable, while ContractType is a plain int that defaults to 0. A ticket
        /// can therefore carry a contract type without any contract id.
        /// </summary>
        public virtual int? ContractId { get; set; }

        public virtual int ContractType { get; set; }

        public virtual int LizenzKopfI3D { get; set; }

        public virtual int OutlookPriority { get; set; }

        public virtual int CreatedFrom { get; set; }

        public virtual int ConnectionNumber { get; set; }

        public virtual int hlpdsk_GruppenI3D { get; set; }

        public virtual int ErrorNumber { get; set; }

        public virtual int AssetRequest { get; set; }

        public virtual int Classification { get; set; }

        public virtual string Description { get; set; }

        public virtual string ShortDescription { get; set; }

        public virtual string InternalNote { get; set; }

        public virtual string CustomerEMail { get; set; }

        public virtual string SerialNumber { get; set; }

        public virtual string OutlookModule { get; set; }

        public virtual string Version { get; set; }

        /// <summary>
        /// LockUserName is a string kept apart from the LockUser reference below; nothing in this
        /// class keeps the two in step.
        /// </summary>
        public virtual string LockUserName { get; set; }

        public virtual string AdditionalText2 { get; set; }

        public virtual string ContactTitle { get; set; }

        public virtual string ContactName { get; set; }

        public virtual string ContactPhone { get; set; }

        public virtual string ContactEMail { get; set; }

        public virtual string CustomerName { get; set; }

        public virtual string CustomerStreet { get; set; }

        public virtual string CustomerPostCode { get; set; }

        public virtual string CustomerCity { get; set; }

        public virtual string CustomerAdviser1 { get; set; }

        public virtual string CustomerAdviser2 { get; set; }

        public virtual string CustomerAdviser3 { get; set; }

        public virtual string CustomerAdviser4 { get; set; }

        public virtual float? PlannedDurationInHours { get; set; }

        public virtual string ContactFax { get; set; }

        public virtual string FreeText1 { get; set; }

        public virtual Branch Branch { get; set; }

        public virtual DateTime? DueDate { get; set; }

        public virtual DateTime? ClosedAt { get; set; }

        /// <summary>
        /// Prefer the usage of EditStartDate, because this properties will be null while the ticket is newly created like CreatedAt can't be null many times by default.
        /// </summary>
        public virtual DateTime? WorkStartDate { get; set; }

        /// <summary>
        /// Prefer the usage of EditEndDate, because this properties will be null while the ticket is newly created like CreatedAt can't be null many times by default.
        /// </summary>
        public virtual DateTime? WorkEndDate { get; set; }

        #endregion

        #region SubModel

        /// <summary>
        /// ResponsiblePerson is an EmployeeCompact, while LockUser is a full Employee, so the two
        /// expose different sets of employee data.
        /// </summary>
        public virtual EmployeeCompact ResponsiblePerson { get; set; }

        public virtual Employee LockUser { get; set; }

        public virtual Address Address { get; set; }

        public virtual ContactPerson ContactPerson { get; set; }

        public virtual CustomerCompact Customer { get; set; }

        /// <summary>
        /// These are three separate category references. Each HelpdeskCategory has its own Parent,
        /// but nothing here checks that SubCategory1 is a child of MainCategory or that
        /// SubCategory2 is a child of SubCategory1.
        /// </summary>
        public virtual HelpdeskCategory MainCategory { get; set; }

        public virtual HelpdeskCategory SubCategory1 { get; set; }

        public virtual HelpdeskCategory SubCategory2 { get; set; }

        public virtual HelpdeskPriority HelpdeskPriority { get; set; }

        public virtual HelpdeskSolution HelpdeskSolution { get; set; }

        public virtual HelpdeskState HelpdeskState { get; set; }

        public virtual HelpdeskType HelpdeskType { get; set; }

        #endregion

        #region CollectionsLists

        public virtual IList<HelpdeskEditor> Editors { get; set; }

        public virtual IList<HelpdeskTimer> HelpdeskTimer { get; set; }

        public virtual IList<Sales.CustomerAssets.Orders.Order> OrderAsset { get; set; }

        #endregion

        #region Not used

        public virtual string Documentation { get; set; }

        public virtual int? CreatedFromObjectI3D { get; set; }

        /// <summary>
        /// Pairs with CreatedFromObjectI3D above; both are nullable and are set independently.
        /// </summary>
        public virtual BradefenObjectKindNumeric? CreatedFromObjectKind { get; set; }

        public virtual bool IsOnlyInternalVisible { get; set; }

        public virtual string ProjectNumber { get; set; }

        public virtual int? CreatedFromTicketPatternI3D { get; set; }

        /// <summary>
        /// Returns WorkStartDate only when it has a value whose year is after 1900; otherwise it
        /// returns null. For example, DateTime.MinValue (year 1) or any value in 1900 reads back as
        /// null, while a value in 1901 is returned. The setter writes through unchanged, so
        /// assigning such an early date and reading it back gives null. The property is not virtual
        /// and is excluded from both serializers, so serialized output carries only WorkStartDate.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? EditStartDate
        {
            get => WorkStartDate.HasValue && WorkStartDate.Value.Year > 1900 ? WorkStartDate : null;
            set => WorkStartDate = value;
        }

        /// <summary>
        /// Applies the same rule as EditStartDate to WorkEndDate: a value is returned only when its
        /// year is above 1900.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? EditEndDate
        {
            get => WorkEndDate.HasValue && WorkEndDate.Value.Year > 1900 ? WorkEndDate : null;
            set => WorkEndDate = value;
        }

        public virtual string BradefenFingerprint { get; set; }

        public virtual int? ParentHelpdeskI3D { get; set; }

        public virtual int? ProjectHelpdeskI3D { get; set; }

        public virtual int? CFlowStateI3D { get; set; }

        public virtual int? ArticleWorkItemI3D { get; set; }

        public virtual int EscalationLevel { get; set; }

        public virtual DateTime? LastCommentDate { get; set; }

        public virtual DateTime? LastEmailDate { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Creating Editors and HelpdeskTimer here lets callers add to them on a new ticket without
        /// a null check. OrderAsset gets no list, so it stays null until assigned.
        /// </summary>
        public Helpdesk()
        {
            Editors = new List<HelpdeskEditor>();

            HelpdeskTimer = new List<HelpdeskTimer>();
        }
        #endregion

        /// <summary>
        /// Uses the ticket Number, so a new instance with the default Number of 0 prints as "0".
        /// </summary>
        public override string ToString()
        {
            return Number.ToString();
        }
    }
}
