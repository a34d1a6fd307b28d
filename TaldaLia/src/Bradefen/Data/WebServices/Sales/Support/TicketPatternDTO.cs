/*
 * Extends TicketPatternPreviewDTO with the data a ticket pattern carries: forms, scripts,
 * checklists, customer mappings, an account, salutation and department lists, and the
 * required-field and mailing switches. The collections are typed partly as IList and partly as
 * List. Each collection arrives as null when it is absent from a payload.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.CustomerArea;
using Bradefen.Data.WebServices.Sales.Customers;
using TaldaLia.Bradefen.WebServices.Entities.BradefenChecklist;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner.Work;
using TaldaLia.Bradefen.WebServices.Entities.SelfCare;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Support;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract()]
    public class TicketPatternDTO : TicketPatternPreviewDTO
    {
        [DataMember()]
        public IList<SelfCareFormDTO> SelfCareForms { get; set; }

        [DataMember()]
        public IList<SelfCareFormScriptDTO> SelfCareFormScripts { get; set; }

        [DataMember()]
        public IList<RBChecklistWorkplanDTO> RBChecklistWorkplans { get; set; }

        [DataMember()]
        public IList<BradefenChecklistDTO> BradefenChecklist { get; set; }

        [DataMember()]
        public IList<TicketPatternCustomerMappingDTO> CustomerMappings { get; set; }

        [DataMember()]
        public SelfCareFormAccountDTO Account { get; set; }

        [DataMember()]
        public List<ContactSalutationDTO> Salutations { get; set; }

        [DataMember()]
        public List<ContactDepartmentDTO> Departments { get; set; }

        /// <summary>
        /// Each Required switch is a plain bool, so a switch left out of a payload reads as false.
        /// </summary>
        [DataMember()]
        public bool RequiredSalutation { get; set; }

        [DataMember()]
        public bool RequiredLastName { get; set; }

        [DataMember()]
        public bool RequiredFirstName { get; set; }

        [DataMember()]
        public bool RequiredMailContactPerson { get; set; }

        /// <summary>
        /// These are plain bools as well, so an absent value means false.
        /// </summary>
        [DataMember()]
        public bool PreAssignedMailing1 { get; set; }

        [DataMember()]
        public bool PreAssignedMailing2 { get; set; }
    }
}
