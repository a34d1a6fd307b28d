using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    /// <summary>
    /// Represents a class that holds information about a <see cref="NetworkStructureData"/> which is used by a <see cref="DocumentationWizardData" />.
    /// </summary>
    public abstract class NetworkStructureData : BaseEntity
    {
        /// <summary>
        /// Subtypes chain to this constructor, so IPs is never null on a new instance unless it is
        /// later reassigned.
        /// </summary>
        public NetworkStructureData()
        {
            this.IPs = new List<NetworkStructureDataNetworkIP>();
        }

        /// <summary>
        /// Gets or sets the <see cref="NetworkStructure"/> that acts as the <see cref="NetworkStructure.Template"/> for this <see cref="NetworkStructureData"/>.
        /// </summary>
        public virtual NetworkStructure Template { get; set; }

        /// <summary>
        /// Shared by the DHCP, DNS, NTP and WINS records.
        /// </summary>
        public virtual string Name { get; set; }

        public virtual IList<NetworkStructureDataNetworkIP> IPs { get; set; }

        public virtual string Description { get; set; }
    }
}
