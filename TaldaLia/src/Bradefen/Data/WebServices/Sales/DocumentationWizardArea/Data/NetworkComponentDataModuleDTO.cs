/*
 * Holds one module of a router or switch as a description and a port string.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
    [DataContract]
    public class NetworkComponentDataModuleDTO : BaseDTO
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Port { get; set; }

    }

}
