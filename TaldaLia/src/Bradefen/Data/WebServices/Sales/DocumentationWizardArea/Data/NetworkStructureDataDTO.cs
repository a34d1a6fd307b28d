/*
 * Abstract base for the DHCP, DNS, NTP and WINS entries. It gives each of them a name, a list of
 * IPs and a description.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
    [DataContract]
    public abstract class NetworkStructureDataDTO : BaseDTO
    {
        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual IList<NetworkStructureDataNetworkIPDTO> IPs { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

    }

}
