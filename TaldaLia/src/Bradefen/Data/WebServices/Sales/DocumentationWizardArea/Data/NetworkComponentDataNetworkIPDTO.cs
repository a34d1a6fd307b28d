/*
 * Holds one IP string of a network component, as an element of its NetworkIPs list.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
    [DataContract]
    public class NetworkComponentDataNetworkIPDTO : BaseDTO
    {
        [DataMember]
        public string IP { get; set; }

    }

}
