/*
 * Switch form of NetworkComponentData that adds a network name, a gateway and a Modules list. The
 * constructor creates Modules empty after base() has created NetworkIPs.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    public class NetworkComponentDataSwitch : NetworkComponentData
    {
        public NetworkComponentDataSwitch() : base()
        {
            this.Modules = new List<NetworkComponentDataModule>();
        }
        public virtual string NetworkName { get; set; }

        public virtual string Gateway { get; set; }

        public virtual IList<NetworkComponentDataModule> Modules { get; set; }
    }
}
