/*
 * Holds one network name, listed under a router's managed networks.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
    [DataContract]
    public class NetworkComponentDataManagedNetworkDTO : BaseDTO
    {
        [DataMember]
        public string Network { get; set; }

    }

}
