/*
 * Holds one IP string for a network structure entry whose IPs list collects it. The
 * NetworkStructureData back reference must be set separately.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    public class NetworkStructureDataNetworkIP : BaseEntity
    {
        public virtual string IP { get; set; }

        public virtual NetworkStructureData NetworkStructureData { get; set; }
    }
}
