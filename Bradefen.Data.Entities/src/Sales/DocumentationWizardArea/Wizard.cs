/*
 * Represents one documentation wizard: a name, an Address, a CustomerCompact and seven section
 * collections, one per section type such as ActiveDirectory or Machine. Each section entity refers
 * back to its wizard through its own Wizard property.
 */
using Bradefen.Data.Entities.CustomerArea;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea
{
    public class Wizard : DBEntity
    {
        public Wizard()
        {
            // State is not declared in this class, so it comes from DBEntity; every new Wizard
            // begins with it set to 1.
            State = 1;
            // Each section collection starts empty, so a fresh wizard has no sections until
            // entries are added.
            ActiveDirectory = new List<ActiveDirectory>();
            BackupAndRestore = new List<BackupAndRestore>();
            CustomerInformation = new List<CustomerInformation>();
            Machine = new List<Machine>();
            MailServer = new List<MailServer>();
            NetworkComponent = new List<NetworkComponent>();
            NetworkStructure = new List<NetworkStructure>();
        }

        public virtual string Name { get; set; }

        public virtual Address Address { get; set; }

        public virtual CustomerCompact Customer { get; set; }

        public virtual IList<ActiveDirectory> ActiveDirectory { get; set; }
        public virtual IList<BackupAndRestore> BackupAndRestore { get; set; }
        public virtual IList<CustomerInformation> CustomerInformation { get; set; }
        public virtual IList<Machine> Machine { get; set; }
        public virtual IList<MailServer> MailServer { get; set; }
        public virtual IList<NetworkComponent> NetworkComponent { get; set; }
        public virtual IList<NetworkStructure> NetworkStructure { get; set; }
    }

}
