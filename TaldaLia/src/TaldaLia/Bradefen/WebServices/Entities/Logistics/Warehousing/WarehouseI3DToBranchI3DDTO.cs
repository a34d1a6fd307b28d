using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Logistics.Warehousing
{
    /// <summary>
    /// Represents a relationship between a warehouse and a branch
    /// </summary>
    [DataContract]
    public class WarehouseI3DToBranchI3DDTO
    {
        /// <summary>
        /// The i3d of the branch
        /// </summary>
        [DataMember]
        public int BranchI3D { get; set; }

        /// <summary>
        /// The i3d of the warehouse
        /// </summary>
        [DataMember]
        public int StockI3D { get; set; }
    }
}
