using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    /// <summary>
    /// Represents a class that holds information about a <see cref="NetworkComponentData"/> which is used by a <see cref="DocumentationWizardData" />.
    /// </summary>
        public abstract class NetworkComponentData : BaseEntity
    {
        /// <summary>
        /// Starting with an empty list means readers can iterate NetworkIPs on a fresh instance
        /// without a null check.
        /// </summary>
        public NetworkComponentData()
        {
            this.NetworkIPs = new List<NetworkComponentDataNetworkIP>();
        }

        public string Serialnumber { get; set; }

        public NetworkComponent Template { get; set; }

        public string Description { get; set; }

        public string Manufacturer { get; set; }

        public string Typ { get; set; }

        /// <summary>
        /// The setter can replace the list, and that includes setting it to null.
        /// </summary>
        public IList<NetworkComponentDataNetworkIP> NetworkIPs { get; set; }
    }
}
