/*
 * Router form of NetworkComponentData. Calling base() creates NetworkIPs, then this constructor
 * adds empty Modules and ManagedNetworks lists, so a freshly built router has three empty lists.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    public class NetworkComponentDataRouter : NetworkComponentData
    {
        public NetworkComponentDataRouter()
            :base()
        {
            this.Modules = new List<NetworkComponentDataModule>();
            this.ManagedNetworks = new List<NetworkComponentDataManagedNetwork>();
        }
        public IList<NetworkComponentDataModule> Modules { get; set; }

        public IList<NetworkComponentDataManagedNetwork> ManagedNetworks { get; set; }
    }
}
