using Bradefen.Data.WebServices.Administration.Customization;
using Bradefen.Data.WebServices.CustomerArea;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Data.WebServices.Sales.Support;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    /// <summary>
    /// A public web form built on a ticket pattern. It carries forms, lookup lists, account data
    /// and validation flags in one message.
    /// </summary>
    [DataContract()]
    public class WebFormDTO : BaseDTO
    {
        /// <summary>
        /// the guid of the form
        /// </summary>
        [DataMember()]
        public Guid Guid { get; set; }
        /// <summary>
        /// ticket pattern, where the webform based on
        /// </summary>
        [DataMember()]
        public TicketPatternDTO TicketPattern { get; set; }
        /// <summary>
        /// indicator if the web form has been created and is activated
        /// </summary>
        [DataMember()]
        public bool Active { get; set; }
        /// <summary>
        /// i3d adress contact person of the web form
        /// </summary>
        [DataMember()]
        public int? AddressContactI3D { get; set; }

        /// <summary>
        /// The address and customer ids are nullable, so a form can exist without being assigned to
        /// an account.
        /// </summary>
        [DataMember()]
        public int? AddressI3D { get; set; }

        [DataMember()]
        public int? CustomerI3D { get; set; }
        /// <summary>
        /// indicator for either the form is bound to the ticketState.WebPublished = "TICKET_STATE_PUBLISH"
        /// or to the ticketState.BeingProcessed = "TICKET_STATE_CHECK_IN"
        /// "TICKET_STATE_PUBLISH" = true
        /// "TICKET_STATE_CHECK_IN" = false
        /// </summary>
        [DataMember()]
        public bool Published { get; set; }
        /// <summary>
        /// form should have a title
        /// </summary>
        [DataMember()]
        public string Title { get; set; }
        /// <summary>
        /// the description shown on the web form
        /// </summary>
        [DataMember()]
        public string Description { get; set; }
        /// <summary>
        /// the sub description shown on the web form
        /// </summary>
        [DataMember()]
        public string SubDescription { get; set; }
        /// <summary>
        /// The footer shown at the web form
        /// </summary>
        [DataMember()]
        public string Footer { get; set; }
        /// <summary>
        /// the configuration of the form stored as string
        /// </summary>
        [DataMember()]
        public string ConfigurationString { get; set; }
        /// <summary>
        /// the url to the page
        /// </summary>
        [DataMember()]
        public string SBOUrl { get; set; }
        /// <summary>
        /// the date on which the form has been created
        /// </summary>
        [DataMember()]
        public DateTime? CreatedAt { get; set; }
        /// <summary>
        /// forms that will be shown in the web form
        /// </summary>
        [DataMember()]
        public List<SelfCareFormDTO> SelfCareForms { get; set; }
        /// <summary>
        /// dropdown lists containing entities for the webform
        /// </summary>
        [DataMember()]
        public List<SelfCareFormDropDownListDTO> SelfCareFormDropDownLists { get; set; }
        /// <summary>
        /// information about the account that will be asigned to the web form
        /// </summary>
        [DataMember()]
        public SelfCareFormAccountDTO Account { get; set; }
        /// <summary>
        /// salutations for the web form
        /// </summary>
        [DataMember()]
        public List<ContactSalutationDTO> Salutations { get; set; }
        /// <summary>
        /// department of the web form
        /// </summary>
        [DataMember()]
        public List<ContactDepartmentDTO> Departments { get; set; }
        /// <summary>
        /// indicator to require the salutation on the web form (at contact person)
        /// </summary>
        [DataMember()]
        public bool RequiredSalutation { get; set; }
        /// <summary>
        /// indicator to requite last name on the web form (at contact person)
        /// </summary>
        [DataMember()]
        public bool RequiredLastName { get; set; }
        /// <summary>
        /// indicator to require first name on the web form (at contact person)
        /// </summary>
        [DataMember()]
        public bool RequiredFirstName { get; set; }
        /// <summary>
        /// indicator to require mail adress of contact person in web form
        /// </summary>
        [DataMember()]
        public bool RequiredMailContactPerson { get; set; }
        /// <summary>
        /// indicator to pre assign mail 1 on web form
        /// </summary>
        [DataMember()]
        public bool PreAssignedMailing1 { get; set; }
        /// <summary>
        /// indicator to pre assign mail 2 on web form
        /// </summary>
        [DataMember()]
        public bool PreAssignedMailing2 { get; set; }
    }
}
