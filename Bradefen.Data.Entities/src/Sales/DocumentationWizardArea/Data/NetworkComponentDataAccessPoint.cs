/*
 * Access point form of NetworkComponentData that adds a gateway, encoding, channel, managed flag,
 * password and SSID entries. The base constructor creates NetworkIPs, then this one creates an
 * empty SSIDs list.
 */
using System.Collections.Generic;
using System.Text;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    public class NetworkComponentDataAccessPoint : NetworkComponentData
    {
        public NetworkComponentDataAccessPoint()
        {
            this.SSIDs = new List<NetworkComponentDataSSID>();
        }

        public string Gateway { get; set; }

        public string Encoding { get; set; }

        public IList<NetworkComponentDataSSID> SSIDs { get; set; }

        public string Channel { get; set; }

        public bool Managed { get; set; }

        public string Password { get; set; }
    }
}
