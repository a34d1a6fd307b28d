/*
 * Holds one IP string. NetworkComponentData refers to the component whose NetworkIPs list holds
 * it, but this reference must be set separately.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    public class NetworkComponentDataNetworkIP : BaseEntity
    {
        public virtual string IP { get; set; }

        public virtual NetworkComponentData NetworkComponentData { get; set; }
    }
}
