/*
 * Holds one network string. Router points to a NetworkComponentDataRouter, whose ManagedNetworks
 * list holds this type; nothing here keeps the two sides in step.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    public class NetworkComponentDataManagedNetwork : BaseEntity
    {
        public string Network { get; set; }

        public NetworkComponentDataRouter Router { get; set; }
    }
}
