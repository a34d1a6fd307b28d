using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement
{
    /// <summary>
    /// Inventory with its groups.
    /// </summary>
    [DataContract]
    public class Inventory2DTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the Inventory Name.
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the Inventory State.
        /// </summary>
        [DataMember]
        public InventoryState State { get; set; }

        /// <summary>
        /// Gets or sets the Inventory Date.
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }
        /// <summary>
        /// Gets or sets the Inventory Groups filtered by current I3D.
        /// </summary>
        [DataMember]
        public List<InventoryGroup2DTO> Groups { get; set; }
    }
}
