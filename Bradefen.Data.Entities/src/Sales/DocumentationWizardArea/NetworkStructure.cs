/*
 * Groups a wizard's network services into four typed lists, one each for DHCP, DNS, NTP and WINS
 * entries, under one owning Wizard.
 */
using Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea
{
    public class NetworkStructure : BaseEntity
    {
        public NetworkStructure()
        {
            // The four lists start empty, so a new section can be filled with Add calls straight
            // after construction.
            DHCPs = new List<NetworkStructureDataDHCP>();
            DNSs = new List<NetworkStructureDataDNS>();
            NTPs = new List<NetworkStructureDataNTP>();
            WINSs = new List<NetworkStructureDataWINS>();
        }

        public virtual Wizard Wizard { get; set; }
        public virtual IList<NetworkStructureDataDHCP> DHCPs { get; set; }
        public virtual IList<NetworkStructureDataDNS> DNSs { get; set; }
        public virtual IList<NetworkStructureDataNTP> NTPs { get; set; }
        public virtual IList<NetworkStructureDataWINS> WINSs { get; set; }
    }
}
