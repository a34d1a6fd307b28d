/*
 * Request body for a network structure identified by NetworkStructureI3D, with four separate lists
 * of DHCP, DNS, NTP and WINS data entries; each list has its own DTO type and may be null.
 */
using System.Collections.Generic;
using System.ServiceModel.Web;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    public class UpdateNetworkStructureRequest {

        public int NetworkStructureI3D { get; set; }
        public IList<NetworkStructureDataDHCPDTO> DHCPs { get; set; }
        public IList<NetworkStructureDataDNSDTO> DNSs { get; set; }
        public IList<NetworkStructureDataNTPDTO> NTPs { get; set; }
        public IList<NetworkStructureDataWINSDTO> WINSs { get; set; }
    }
}
