/*
 * Groups a wizard's network hardware by type: switch, router, firewall, access point and printer
 * entries each sit in their own typed list under one owning Wizard.
 */
using Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea
{
    public class NetworkComponent : BaseEntity
    {
        public NetworkComponent()
        {
            // All five lists are created empty here, so code can enumerate or append to any of
            // them without a null check, unless a public setter later replaces one with null.
            Switche = new List<NetworkComponentDataSwitch>();
            Router = new List<NetworkComponentDataRouter>();
            Firewall = new List<NetworkComponentDataFirewall>();
            AccessPoint = new List<NetworkComponentDataAccessPoint>();
            Printer = new List<NetworkComponentDataPrinter>();
        }

        public virtual Wizard Wizard { get; set; }

        public virtual IList<NetworkComponentDataSwitch> Switche { get; set; }

        public virtual IList<NetworkComponentDataRouter> Router { get; set; }

        public virtual IList<NetworkComponentDataFirewall> Firewall { get; set; }

        public virtual IList<NetworkComponentDataAccessPoint> AccessPoint { get; set; }

        public virtual IList<NetworkComponentDataPrinter> Printer { get; set; }
    }
}
