/*
 * Holds one excluded range as Start and End strings, which are neither parsed nor ordered here.
 * DHCP data collects these entries in its ExcludedIPs list.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    public class NetworkStructureDataExcludedIP : BaseEntity
    {
        public string Start { get; set; }

        public string End { get; set; }

        public NetworkStructureData NetworkStructureData { get; set; }
    }
}
