/*
 * Abstract base shared by the switch, router, firewall, access-point and printer DTOs. It gives
 * each of them a description, manufacturer, Typ, serial number and a list of network IPs.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
    [DataContract]
    public abstract class NetworkComponentDataDTO : BaseDTO
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public string Typ { get; set; }

        [DataMember]
        public string Serialnumber { get; set; }

        /// <summary>
        /// Null unless set. Its element type is separate from the IP type that network-structure
        /// entries use.
        /// </summary>
        [DataMember]
        public IList<NetworkComponentDataNetworkIPDTO> NetworkIPs { get; set; }

    }

}
