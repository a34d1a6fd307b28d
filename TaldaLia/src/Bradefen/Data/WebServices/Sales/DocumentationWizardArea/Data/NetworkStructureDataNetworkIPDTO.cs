/*
 * Holds one IP string of a network-structure entry, as an element of its IPs list.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
    [DataContract]
    public class NetworkStructureDataNetworkIPDTO : BaseDTO
    {
        [DataMember]
        public string IP { get; set; }

    }

}
