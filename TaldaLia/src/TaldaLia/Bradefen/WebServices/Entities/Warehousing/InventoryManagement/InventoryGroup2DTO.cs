using Bradefen.Data.WebServices.Logistics.Warehousing;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement
{
    /// <summary>
    /// Group of an inventory.
    /// </summary>
    [DataContract]
    public class InventoryGroup2DTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the Inventory IsAutoCreated.
        /// </summary>
        [DataMember]
        public bool IsAutoCreated { get; set; }

        /// <summary>
        /// Gets or sets the Inventory Description.
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Inventory WarehouseI3D.
        /// </summary>
        [DataMember]
        public int WarehouseI3D { get; set; }

        /// <summary>
        /// Gets or sets the Inventory IsClosed.
        /// </summary>
        [DataMember]
        public bool IsClosed { get; set; }

        /// <summary>
        /// Gets or sets the Inventory WillDeleted.
        /// </summary>
        [DataMember]
        public bool WillDeleted { get; set; }


        /// <summary>
        /// Warehouse details sent alongside WarehouseI3D. Nothing in this class keeps the two
        /// consistent.
        /// </summary>
        [DataMember]
        public StockDTO Warehouse { get; set; }
    }
}
