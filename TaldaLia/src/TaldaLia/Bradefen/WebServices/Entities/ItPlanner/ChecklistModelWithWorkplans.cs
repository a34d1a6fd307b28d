/*
 * Groups a checklist model with integer identifiers and with each workplan paired to its
 * recurrence; it has no serialization attributes.
 */
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner.Work;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.ItPlanner
{
    public class ChecklistModelWithWorkplans
    {
        public RBChecklistVirtualObjectModelDTO Model { get; set; }
        public List<int> VirtualObjectI3Ds { get; set; }
        /// <summary>
        /// Each workplan key maps to exactly one recurrence, so one workplan cannot appear twice.
        /// </summary>
        public Dictionary<RBChecklistWorkplanDTO, RBChecklistRecurrenceDTO> WorkplansWithRecurrences { get; set; }
    }
}
