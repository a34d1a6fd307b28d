/*
 * Serialized entry in a helpdesk history. It records the helpdesk, the time, the action and its
 * editor, the receiver, and texts in plain and RTF form. It also holds the category levels, copy
 * flags, and an optional typed action, level and object reference.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Interfaces;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract]
    public class HelpdeskHistoryDTO : BaseDTO
    {
        [DataMember]
        public HelpdeskPreviewDTO Helpdesk { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Action { get; set; }

        [DataMember]
        public EmployeePreviewDTO Editor { get; set; }

        [DataMember]
        public string Receiver { get; set; }

        /// <summary>
        /// The plain and RTF forms of Solution and Description are separate members, and nothing
        /// here keeps them in step.
        /// </summary>
        [DataMember]
        public string Solution { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public HelpdeskCategoryDTO MainCategory { get; set; }

        [DataMember]
        public HelpdeskCategoryDTO SubCategory1 { get; set; }

        [DataMember]
        public HelpdeskCategoryDTO SubCategory2 { get; set; }

        [DataMember]
        public bool ForAll { get; set; }

        [DataMember]
        public bool CopyByEMail { get; set; }

        [DataMember]
        public bool CopyBySMS { get; set; }

        [DataMember]
        public bool CopyToCustomer { get; set; }

        [DataMember]
        public string SolutionRTF { get; set; }

        [DataMember]
        public string DescriptionRTF { get; set; }

        /// <summary>
        /// ActionType and Level are nullable, so an entry can carry only the free-text Action.
        /// </summary>
        [DataMember]
        public Interfaces.Sales.Helpdesks.HelpdeskHistoryType? ActionType { get; set; }
        [DataMember]
        public Interfaces.Sales.Helpdesks.HelpdeskHistoryLevel? Level { get; set; }
        /// <summary>
        /// ObjectKind and ObjectI3D together name an object, and either may be null on its own.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }
        [DataMember]
        public int? ObjectI3D { get; set; }
    }
}
