/*
 * Data contract that carries a checklist's customer, name, integer status, creator, template flag,
 * template reference and description for transfer through the web services.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ItPlanner
{
    [DataContract]
    public class RBChecklistDTO : BaseDTO
    {
        [DataMember]
        public int? CustomerI3D { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public int? CreatedByPersonalI3D { get; set; }
        [DataMember]
        public bool IsTemplate { get; set; }
        [DataMember]
        public int? TemplateI3D { get; set; }
        [DataMember]
        public string Description { get; set; }

    }
}
