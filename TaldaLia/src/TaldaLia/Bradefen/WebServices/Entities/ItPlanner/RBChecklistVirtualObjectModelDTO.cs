/*
 * Describes a virtual-object model as a data contract whose four properties are all data members,
 * so each one travels in serialized messages.
 */
using Bradefen.Data.WebServices.Administration.FileManagement;
using Bradefen.Interfaces.ItPlaner;
using TaldaLia.Bradefen.WebServices.Entities.Gui.Profiles;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.ItPlanner
{
    /// <summary>
    /// Model a virtual object can be based on, matched by ObjectKind.
    /// </summary>
    [DataContract]
    public class RBChecklistVirtualObjectModelDTO : BaseDTO
    {
        [DataMember]
        public string ModelName { get; set; }
        /// <summary>
        /// Not nullable, so an unset status arrives as the enum's zero value rather than null.
        /// </summary>
        [DataMember]
        public VirtualObjectModelStatusType Status { get; set; }
        /// <summary>
        /// Nullable, so a model without a kind is sent as null.
        /// </summary>
        [DataMember]
        public ChecklistVirtualObjectModelKind? ObjectKind { get; set; }
        [DataMember]
        public string Vendor { get; set; }
    }
}
