/*
 * Names a checklist resource, tags its kind through TypeOf and can link an employee. EmployeeI3D
 * is nullable, so a resource needs no employee, and the DTO does not tie that link to TypeOf.
 */
using Bradefen.Data.WebServices;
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
    public class RBChecklistRessourceDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public RBChecklistRessourceType TypeOf { get; set; }
        [DataMember]
        public int? EmployeeI3D { get; set; }
    }
}
