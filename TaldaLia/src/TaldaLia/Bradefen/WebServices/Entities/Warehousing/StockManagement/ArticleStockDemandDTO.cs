using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.StockManagement
{
    /// <summary>
    /// Demand for one article in one secondary storage.
    /// </summary>
    [DataContract]
    public class ArticleStockDemandDTO
    {
        /// <summary>
        /// The i3d of the demanded article.
        /// </summary>
        [DataMember]
        public int ArticleI3D { get; set; }
        
        /// <summary>
        /// The i3d of the secondary storage. The value 0 addresses the virtual secondary storage for orders.
        /// </summary>
        [DataMember]
        public int SecondaryStorageI3D { get; set; }

        /// <summary>
        /// The demanded quantity.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }
    }
}
