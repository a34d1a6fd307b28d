/*
 * Links a checklist workplan to a virtual object by their ids. The Deactivated flag defaults to
 * false, so a new link is not deactivated unless it is set.
 */
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Gui.Profiles;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.ItPlanner
{
    [DataContract]
    public class RBChecklistWorkplanAssignmentObjectsDTO : BaseDTO
    {
        [DataMember]
        public int WorkplanI3D { get; set; }
        [DataMember]
        public int VirtualObjectI3D { get; set; }
        [DataMember]
        public bool Deactivated { get; set; }
    }
}
