/*
 * A helpdesk ticket in data contract form: number, descriptions, dates, customer address fields,
 * issuers, a contact person, and its type, state, priority, categories and people. Type, state,
 * priority, the responsible person and the three categories are each held twice, once as a
 * referenced object and once as a separate int id. The creator is likewise held as CreatedBy and
 * CreatorI3D.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
    public class NewMobileHelpdesk : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int Number { get; set; }

        [DataMember]
        public virtual NewMobileHelpdeskType HelpdeskType { get; set; }

        [DataMember]
        public virtual NewMobileHelpdeskState HelpdeskState { get; set; }

        [DataMember]
        public virtual NewMobileHelpdeskPriority HelpdeskPriority { get; set; }

        [DataMember]
        public virtual string ShortDescription { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual DateTime? DueDate { get; set; }

        [DataMember]
        public virtual DateTime? CreatedDate { get; set; }

        [DataMember]
        public virtual NewMobileEmployee CreatedBy { get; set; }

        [DataMember]
        public virtual NewMobileEmployee ResponsiblePerson { get; set; }

        [DataMember]
        public virtual NewMobileHelpdeskCategory MainCategory { get; set; }

        [DataMember]
        public virtual NewMobileHelpdeskCategory SubCategory1 { get; set; }

        [DataMember]
        public virtual NewMobileHelpdeskCategory SubCategory2 { get; set; }

        /// <summary>
        /// Each issuer exposes HelpdeskI3D, which falls back to its Helpdesk reference's I3D when
        /// no id was stored.
        /// </summary>
        [DataMember]
        public virtual IList<NewMobileHelpdeskIssuer> IssuePersons { get; set; }

        /// <summary>
        /// Customer data sits in flat fields rather than in a customer object, so the ticket
        /// serializes without one.
        /// </summary>
        [DataMember]
        public virtual int CustomerI3D { get; set; }

        [DataMember]
        public virtual string CustomerName { get; set; }

        [DataMember]
        public virtual string CustomerCity { get; set; }

        [DataMember]
        public virtual string CustomerZip { get; set; }

        [DataMember]
        public virtual string CustomerStreet { get; set; }

        [DataMember]
        public virtual int CreatorI3D { get; set; }

        /// <summary>
        /// These ids are independent of the objects above. Setting HelpdeskType does not change
        /// HelpdeskTypeI3D, nor the reverse, so code that changes one must set the other itself.
        /// </summary>
        [DataMember]
        public virtual int HelpdeskTypeI3D { get; set; }

        [DataMember]
        public virtual int HelpdeskStateI3D { get; set; }

        [DataMember]
        public virtual int HelpdeskPriorityI3D { get; set; }

        [DataMember]
        public virtual int ResponsiblePersonI3D { get; set; }

        [DataMember]
        public virtual int MainCategoryI3D { get; set; }

        [DataMember]
        public virtual int SubCategory1I3D { get; set; }

        [DataMember]
        public virtual int SubCategory2I3D { get; set; }

        [DataMember]
        public virtual NewMobileContactPerson ContactPerson { get; set; }
    }
}
