/*
 * Holds one SSID name. The reference is typed as the base NetworkComponentData, although access
 * points collect these entries in their SSIDs list.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    public class NetworkComponentDataSSID : BaseEntity    // Ist Child von  NetworkComponentDataAccessPoint
    {

        public string Name { get; set; }

        public NetworkComponentData NetworkComponentData { get; set; }
    }
}
