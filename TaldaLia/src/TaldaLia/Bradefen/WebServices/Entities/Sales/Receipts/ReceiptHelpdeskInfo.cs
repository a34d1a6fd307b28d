/*
 * Describes one helpdesk ticket tied to receipt items: employee assignment, classification by
 * optional I3Ds, texts, receipt kind and item I3Ds, planning values, self-care forms and
 * notification flags.
 */
using System;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities.SelfCare;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    public class ReceiptHelpdeskInfo
    {
        public bool OpenTicketAfterCreation { get; set; }

        public int? ExistingHelpdeskNumber { get; set; }

        public int EmployeeI3D { get; set; }

        public bool CanEditEmployee { get; set; }

        /// <summary>
        /// State, category, both subcategories, type, priority and contract are nullable I3Ds, so
        /// each can be left unset independently.
        /// </summary>
        public int? StateI3D { get; set; }

        public int? CategoryI3D { get; set; }

        public int? SubCategory1I3D { get; set; }

        public int? SubCategory2I3D { get; set; }

        public int? TypeI3D { get; set; }

        public int? PriorityI3D { get; set; }

        public int? ContractI3D { get; set; }

        public string ShortDescription { get; set; }

        public string Description { get; set; }

        public string InternalNote { get; set; }

        public string AdditionalText1 { get; set; }

        public string AdditionalText2 { get; set; }

        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        /// <summary>
        /// ReceiptItemI3Ds and SelfCareForms are not initialized here and stay null until assigned.
        /// </summary>
        public System.Collections.Generic.IList<int> ReceiptItemI3Ds { get; set; }

        /// <summary>
        /// PlannedDurationInHours is a nullable float, so an unset duration stays distinct from
        /// zero hours.
        /// </summary>
        public float? PlannedDurationInHours { get; set; }

        public bool IsOnlyInternalVisible { get; set; }

        public int? ResponsiblePersonI3D { get; set; }

        public int? TicketPatternI3D { get; set; }

        public System.Collections.Generic.List<SelfCareFormDTO> SelfCareForms { get; set; }

        public bool SendSelfCareForms { get; set; }

        public DateTime? DueDate { get; set; }

        public bool SendEditorMail { get; set; }
    }
}
