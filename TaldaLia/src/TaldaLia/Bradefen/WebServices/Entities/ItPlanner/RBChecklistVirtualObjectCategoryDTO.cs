/*
 * Describes a category of checklist virtual objects: name, text, image and status, plus optional
 * links to a parent category and a source record. Image is a byte array, which the data contract
 * serializer writes as base64 text.
 */
using Bradefen.Common;
using Bradefen.Data.WebServices.Administration.FileManagement;
using Bradefen.Interfaces;
using Bradefen.Interfaces.ItPlaner;
using TaldaLia.Bradefen.WebServices.Entities.Gui.Profiles;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.ItPlanner
{
    [DataContract]
    public class RBChecklistVirtualObjectCategoryDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public byte[] Image { get; set; }
        [DataMember]
        public StatusType Status { get; set; }
        /// <summary>
        /// This is nullable, so a category can be sent without a parent reference.
        /// </summary>
        [DataMember]
        public int? ParentI3D { get; set; }
        [DataMember]
        public bool IsFix { get; set; }
        [DataMember]
        public ChecklistVirtualObjectKind? VirtualObjectKind { get; set; }
        [DataMember]
        public int? SourceI3D { get; set; }
        [DataMember]
        public CategoryKind? CategoryKind { get; set; }
        /// <summary>
        /// Only the change time is kept here, and because it is nullable it may be absent.
        /// </summary>
        [DataMember]
        public DateTime? ChangedDate { get; set; }
    }
}
