/*
 * Describes a checklist virtual object that may be tied to a customer, with a required parent
 * reference and an optional source reference.
 */
using Bradefen.Common;
using Bradefen.Interfaces;
using Bradefen.Interfaces.ItPlaner;
using TaldaLia.Bradefen.WebServices.Entities.Gui.Profiles;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.ItPlanner
{
    [DataContract]
    public class RBChecklistVirtualObjectDTO : BaseDTO
    {
        [DataMember]
        public int? CustomerI3D { get; set; }
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// The source pair is nullable, so an object can be sent with no source at all.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric? SourceType { get; set; }
        [DataMember]
        public int? SourceI3D { get; set; }
        [DataMember]
        public string CommentOf { get; set; }
        [DataMember]
        public ChecklistVirtualObjectModelKind? ObjectKind { get; set; }
        /// <summary>
        /// The parent pair is non-nullable, so it is always present. When unset it reads as 0 and
        /// the enum's zero value.
        /// </summary>
        [DataMember]
        public ChecklistVirtualObjectParentType ParentType { get; set; }
        [DataMember]
        public int ParentI3D { get; set; }
        [DataMember]
        public StatusType Status { get; set; }
    }
}
