/*
 * Describes a saved UI profile for the data contract serializer: its caption, scope flags, audit
 * stamps and profile type. No value-type member is nullable. A deserialized profile that lacks a
 * member therefore gets the default for it: false flags, 0 ids and default(DateTime) stamps.
 * Missing strings become null.
 */
using Bradefen.Interfaces.UI;
using TaldaLia.Bradefen.WebServices.Entities.Gui.Profiles;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.Gui.Profiles
{
    [DataContract]
    public class BradefenUiProfileDTO : BaseDTO
    {
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public bool IsDefault { get; set; }
        [DataMember]
        public bool IsGlobal { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        /// <summary>
        /// The created and changed stamps each come as an employee id, a time and a version string,
        /// and nothing here keeps them in step.
        /// </summary>
        [DataMember]
        public int CreatedByI3D { get; set; }
        [DataMember]
        public DateTime CreatedDate { get; set; }
        [DataMember]
        public string CreatedVersion { get; set; }
        [DataMember]
        public int ChangedByI3D { get; set; }
        [DataMember]
        public DateTime ChangedDate { get; set; }
        [DataMember]
        public string ChangedVersion { get; set; }
        [DataMember]
        public UiProfileType UiProfileType { get; set; }
    }
}
