/*
 * Describes a checklist workplan, with IsTemplate marking whether it is a template. It holds links
 * to its template, checklist, customer and recurrence, its time span, and its nested worksteps and
 * files. There is no constructor, and the data contract serializer does not run one anyway.
 * Worksteps and Files are therefore null rather than empty when absent, so check them before
 * iterating.
 */
using Bradefen.Data.WebServices.Administration.FileManagement;
using Bradefen.Interfaces.ItPlaner;
using TaldaLia.Bradefen.WebServices.Entities.Gui.Profiles;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.ItPlanner.Work
{
    [DataContract]
    public class RBChecklistWorkplanDTO : BaseDTO
    {
        [DataMember]
        public int? TemplateI3D { get; set; }
        [DataMember]
        public bool IsTemplate { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int? ChecklistI3D { get; set; }
        [DataMember]
        public int? WorkplanOriginI3D { get; set; }
        /// <summary>
        /// These two are non-nullable and always sent, as 0 and the enum's zero value when unset.
        /// </summary>
        [DataMember]
        public int TemplateParentI3D { get; set; }
        [DataMember]
        public ChecklistWorkplanParentType TemplateParentType { get; set; }
        [DataMember]
        public int? CustomerI3D { get; set; }
        [DataMember]
        public int? RecurrenceI3D { get; set; }
        [DataMember]
        public DateTime? StartDateTime { get; set; }
        [DataMember]
        public DateTime? EndDateTime { get; set; }
        [DataMember]
        public int? OriginWorkplanI3D { get; set; }
        [DataMember]
        public bool Deactivated { get; set; }
        [DataMember]
        public bool IsOverallWorkplan { get; set; }
        [DataMember]
        public bool HasWorksteps { get; set; }
        [DataMember]
        public int DurationMinutes { get; set; }
        /// <summary>
        /// Each workstep is serialized in full inside this object, and a workstep can hold a
        /// workplan of its own. Because [DataContract] here does not set IsReference, that nesting
        /// must end rather than loop back.
        /// </summary>
        [DataMember]
        public List<RBChecklistWorkstepDTO> Worksteps { get; set; }
        [DataMember]
        public List<DocumentDTO> Files { get; set; }
    }
}
