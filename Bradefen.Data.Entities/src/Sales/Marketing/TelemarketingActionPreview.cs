/*
 * Flattened view of a telemarketing action for display, combining campaign, reference and template
 * ids with the reference caption, the action's own fields, a linked Activity and an Editor.
 */
using System;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.CustomerArea.CRM;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Sales.Receipts;

namespace Bradefen.Data.Entities.Sales.Marketing
{
    public class TelemarketingActionPreview : BaseEntity
    {
        public int TelemarketingI3D { get; set; }
        public int TelemarketingReferenceI3D { get; set; }
        public string TelemarketingReferenceCaption { get; set; }
        public int TelemarketingTemplateI3D { get; set; }
        public string Caption { get; set; }
        public int Status { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// These dates are nullable; a row without a date carries null rather than a default
        /// DateTime.
        /// </summary>
        public DateTime? ChangedDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? DueDate { get; set; }
        public Activity Activity { get; set; }
        public EmployeeCompact Editor { get; set; }
    }
}
