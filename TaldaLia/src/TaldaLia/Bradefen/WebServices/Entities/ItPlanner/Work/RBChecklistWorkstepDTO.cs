/*
 * Describes one step of a checklist workplan: its place in the order, its texts and duration, its
 * completion state, and an optional resource and nested workplan.
 */
using TaldaLia.Bradefen.WebServices.Entities.Gui.Profiles;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.ItPlanner.Work
{
    [DataContract]
    public class RBChecklistWorkstepDTO : BaseDTO
    {
        /// <summary>
        /// This is declared virtual, as is IsTemplate, so a derived type can override how these two
        /// are read or set.
        /// </summary>
        [DataMember]
        public virtual int? WorkplanI3D { get; set; }
        [DataMember]
        public int? WorkstepTemplateI3D { get; set; }
        [DataMember]
        public virtual bool IsTemplate { get; set; }
        [DataMember]
        public int? OrderNumber { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Notice { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int DurationMinutes { get; set; }
        /// <summary>
        /// This is a nullable bool, so it carries three states: true, false or null.
        /// </summary>
        [DataMember]
        public bool? Finished { get; set; }
        [DataMember]
        public int? RessourceI3D { get; set; }
        /// <summary>
        /// Both the id and the nested workplan are sent, and nothing keeps them matching.
        /// </summary>
        [DataMember]
        public int? StepWorkplanI3D { get; set; }
        [DataMember]
        public RBChecklistWorkplanDTO StepWorkplan { get; set; }
    }
}
