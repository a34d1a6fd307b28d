/*
 * Request body for the wizard given by WizardI3D, holding one list each for the DHCP, DNS, NTP and
 * WINS entries of the network structure.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;

namespace Bradefen.Host.RestRequests
{
    public class CreateNetworkStructureRequest
    {
        public int WizardI3D { get; set; }
        public IList<NetworkStructureDataDHCPDTO> DHCPs { get; set; }
        public IList<NetworkStructureDataDNSDTO> DNSs { get; set; }
        public IList<NetworkStructureDataNTPDTO> NTPs { get; set; }
        public IList<NetworkStructureDataWINSDTO> WINSs { get; set; }
    }
}
