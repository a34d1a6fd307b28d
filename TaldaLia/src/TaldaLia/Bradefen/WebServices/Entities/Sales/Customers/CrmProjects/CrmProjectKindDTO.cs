/*
 * Carries a CRM project kind, with its number, name and description, as a data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects
{
    [DataContract]
    public class CrmProjectKindDTO : BaseDTO
    {
        [DataMember]
        public int Number { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
