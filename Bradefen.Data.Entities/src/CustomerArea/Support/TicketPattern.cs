using System;
using System.Collections.Generic;
using Bradefen.Interfaces.SelfCare;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    /// <remarks>Entity: TicketPattern; 279;Bradefen.Data.TicketPattern</remarks>
    public class TicketPattern : BaseEntity
    {
        /// <summary>
        /// Gets or sets Caption
        /// </summary>
        public virtual string Caption { get; set; }

        /// <summary>
        /// Gets or sets BelongsToObjectKind
        /// </summary>
        public virtual Nullable<int> BelongsToObjectKind { get; set; }

        /// <summary>
        /// Gets or sets BelongsToObjectI3D
        /// </summary>
        public virtual Nullable<int> BelongsToObjectI3D { get; set; }

        /// <summary>
        /// Gets or sets PriorityI3D
        /// </summary>
        public virtual Nullable<int> PriorityI3D { get; set; }

        /// <summary>
        /// Gets or sets IsActive
        /// </summary>
        public virtual bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets TypeI3D
        /// </summary>
        public virtual Nullable<int> TypeI3D { get; set; }

        /// <summary>
        /// Gets or sets MainCategoryI3D
        /// </summary>
        public virtual Nullable<int> MainCategoryI3D { get; set; }

        /// <summary>
        /// Gets or sets SubCategory1I3D
        /// </summary>
        public virtual Nullable<int> SubCategory1I3D { get; set; }

        /// <summary>
        /// Gets or sets SubCategory2I3D
        /// </summary>
        public virtual Nullable<int> SubCategory2I3D { get; set; }

        /// <summary>
        /// Gets or sets TicketStatusI3D
        /// </summary>
        public virtual Nullable<int> TicketStatusI3D { get; set; }

        /// <summary>
        /// Gets or sets CustomerI3D
        /// </summary>
        public virtual Nullable<int> CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets AddressI3D
        /// </summary>
        public virtual Nullable<int> AddressI3D { get; set; }

        /// <summary>
        /// Gets or sets ArticleI3D
        /// </summary>
        public virtual Nullable<int> ArticleI3D { get; set; }

        /// <summary>
        /// Gets or sets MaterialGroupI3D
        /// </summary>
        public virtual Nullable<int> MaterialGroupI3D { get; set; }

        /// <summary>
        /// Gets or sets SecondaryMaterialGroupI3D
        /// </summary>
        public virtual Nullable<int> SecondaryMaterialGroupI3D { get; set; }

        /// <summary>
        /// Gets or sets AddressContactI3D
        /// </summary>
        public virtual Nullable<int> AddressContactI3D { get; set; }

        /// <summary>
        /// Gets or sets ContractI3D
        /// </summary>
        public virtual Nullable<int> ContractI3D { get; set; }

        /// <summary>
        /// Gets or sets DepartmentI3D
        /// </summary>
        public virtual Nullable<int> DepartmentI3D { get; set; }

        /// <summary>
        /// Gets or sets ResponsiblePersonI3D
        /// </summary>
        public virtual Nullable<int> ResponsiblePersonI3D { get; set; }

        /// <summary>
        /// Gets or sets ReceiptTemplateI3D
        /// </summary>
        public virtual Nullable<int> ReceiptTemplateI3D { get; set; }

        /// <summary>
        /// Gets or sets BlockPurchasing
        /// </summary>
        public virtual Nullable<bool> BlockPurchasing { get; set; }

        /// <summary>
        /// Gets or sets AttachReceipt
        /// </summary>
        public virtual Nullable<bool> AttachReceipt { get; set; }

        /// <summary>
        /// Gets or sets FreeFlag1
        /// </summary>
        public virtual Nullable<bool> FreeFlag1 { get; set; }

        /// <summary>
        /// Gets or sets IsRMA
        /// </summary>
        public virtual Nullable<bool> IsRMA { get; set; }

        /// <summary>
        /// Gets or sets ShortDescription
        /// </summary>
        public virtual string ShortDescription { get; set; }

        /// <summary>
        /// Gets or sets Tags
        /// </summary>
        public virtual string Tags { get; set; }

        /// <summary>
        /// Gets or sets Description
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Gets or sets InternalNote
        /// </summary>
        public virtual string InternalNote { get; set; }

        /// <summary>
        /// Gets or sets ChecklistI3Ds
        /// </summary>
        public virtual string ChecklistI3Ds { get; set; }

        /// <summary>
        /// Gets or sets CustomerName
        /// </summary>
        public virtual string CustomerName { get; set; }

        /// <summary>
        /// Gets or sets PatternCategoryI3D
        /// </summary>
        public virtual Nullable<int> PatternCategoryI3D { get; set; }

        /// <summary>
        /// Gets or sets PatternCategoryName
        /// </summary>
        public virtual string PatternCategoryName { get; set; }

        /// <summary>
        /// Gets or sets PatternDescription
        /// </summary>
        public virtual string PatternDescription { get; set; }

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        public virtual Byte[] Image { get; set; }

        /// <summary>
        /// Gets or sets DefaultMappingRuleType
        /// </summary>
        public virtual Nullable<MappingRuleType> DefaultMappingRuleType { get; set; }

        /// <summary>
        /// Gets or sets TicketPatternType
        /// </summary>
        public virtual Nullable<TicketPatternType> TicketPatternType { get; set; }

        /// <summary>
        /// Gets or sets IsPublic
        /// </summary>
        public virtual Nullable<bool> IsPublic { get; set; }

        /// <summary>
        /// Gets or sets IsGlobal
        /// </summary>
        public virtual Nullable<bool> IsGlobal { get; set; }

        /// <summary>
        /// Gets or sets IsInternal
        /// </summary>
        public virtual Nullable<bool> IsInternal { get; set; }

        /// <summary>
        /// Gets or sets PlannedDurationInHours
        /// </summary>
        public virtual Nullable<float> PlannedDurationInHours { get; set; }

        /// <summary>
        /// Gets or sets AccountCustomFilterI3D
        /// </summary>
        public virtual Nullable<int> AccountCustomFilterI3D { get; set; }

        /// <summary>
        /// Gets or sets RequiredDocumentTypes.
        /// </summary>
        public virtual RequiredDocumentTypes RequiredDocumentTypes { get; set; }

        /// <summary>
        /// Gets or sets DurationInDays
        /// </summary>
        public virtual int DurationInDays { get; set; }

        /// <summary>
        /// The self-care forms linked to this ticket pattern. Nothing in this class creates the
        /// list, so it stays null until a caller or the persistence layer assigns it, and code that
        /// reads it must allow for null. This differs from the RMA entities, whose constructors
        /// create their collections up front. The property is virtual like every other member, so a
        /// runtime proxy can override it and load the list on first access.
        /// </summary>
        public virtual IList<Data.Entities.SelfCare.SelfCareForm> SelfCareForms { get; set; }

        /// <summary>
        /// The self-care form scripts linked to this ticket pattern. Like the other collections on
        /// this class it has no initializer, so it is null on a freshly constructed instance. Check
        /// for null, or assign a list, before adding entries.
        /// </summary>
        public virtual IList<Data.Entities.SelfCare.SelfCareFormScript> SelfCareFormScripts { get; set; }

        /// <summary>
        /// The checklist workplans linked to this ticket pattern. The list is not created here, so
        /// a new TicketPattern holds null rather than an empty list. Callers must not assume an
        /// empty list means no workplans were loaded.
        /// </summary>
        public virtual IList<Data.Entities.ItPlanner.Work.RBChecklistWorkplan> RBChecklistWorkplans { get; set; }

        /// <summary>
        /// The checklists linked to this ticket pattern, kept as entity references. They sit beside
        /// the ChecklistI3Ds string, which may hold related keys in text form. Nothing in this
        /// class keeps the two in step, so any change to one has to be mirrored in the other by the
        /// caller. The list is null until assigned.
        /// </summary>
        public virtual IList<Data.Entities.ChecklistArea.BradefenChecklist> BradefenChecklist { get; set; }

        /// <summary>
        /// Gets or sets CustomerMappings.
        /// </summary>
        public virtual IList<TicketPatternCustomerMapping> CustomerMappings { get; set; }

        /// <summary>
        /// Gets or sets Version
        /// </summary>
        public virtual string Version { get; set; }

        /// <summary>
        /// Gets or sets AdditionalText2
        /// </summary>
        public virtual string AdditionalText2 { get; set; }
    }
}
