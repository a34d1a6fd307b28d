/*
 * Groups the wizard's network services into one list for each kind: DHCP, DNS, NTP and WINS
 * entries.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea
{
    [DataContract]
    public class NetworkStructureDTO : BaseDTO
    {
        /// <summary>
        /// The lists use the concrete subclasses. DNS, NTP and WINS entries add no members of their
        /// own, so only the list they sit in tells them apart.
        /// </summary>
        [DataMember]
        public IList<NetworkStructureDataDHCPDTO> DHCPs { get; set; }

        [DataMember]
        public IList<NetworkStructureDataDNSDTO> DNSs { get; set; }

        [DataMember]
        public IList<NetworkStructureDataNTPDTO> NTPs { get; set; }

        [DataMember]
        public IList<NetworkStructureDataWINSDTO> WINSs { get; set; }

    }

}
