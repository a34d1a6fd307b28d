/*
 * Data contract with filter criteria for mail templates; a null field leaves that criterion unset,
 * and a flag also requests deactivated templates.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities;

namespace TaldaLia.Bradefen.WebServices.Entities.Mail.Templates
{
    [DataContract]
    public class MailTemplateFilter
    {
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }
        [DataMember]
        public int? ObjectI3D { get; set; }
        [DataMember]
        public int? SubObjectKind { get; set; }
        [DataMember]
        public int? TemplatePrio { get; set; }
        [DataMember]
        public bool IncludeDeactivated { get; set; }
        [DataMember]
        public int? BranchI3D { get; set; }
        /// <summary>
        /// A list of object identifiers held alongside the single ObjectI3D; it stays null unless a
        /// caller assigns it.
        /// </summary>
        [DataMember]
        public List<int> ObjectI3Ds { get; set; }
    }
}
