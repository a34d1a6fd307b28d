using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement
{
    /// <summary>
    /// Class for Inventory Articles
    /// </summary>
    [DataContract]
    public class InventoryArticlesDTO
    {
        /// <summary>
        /// I3D of this inventory article entry itself, not of the article. ArticleI3D holds the
        /// article.
        /// </summary>
        [DataMember]
        public int I3D { get; set; }

        /// <summary>
        /// i3d of article
        /// </summary>
        [DataMember]
        public int ArticleI3D { get; set; }
        /// <summary>
        /// Article Code
        /// </summary>
        [DataMember]
        public string ArticleCode { get; set; }

        /// <summary>
        /// Article Description
        /// </summary>
        [DataMember]
        public string ArticleDescription { get; set; }

        /// <summary>
        /// Is Scanned Barcode exist in last Original Scan Table
        /// </summary>
        [DataMember]
        public bool IsBarcode { get; set; }
        /// <summary>
        /// Barcode I3D
        /// </summary>
        [DataMember]
        public int? BarcodeI3D { get; set; }
        /// <summary>
        /// Barcode
        /// </summary>
        [DataMember]
        public string Barcode { get; set; }

        /// <summary>
        /// i3d of storage Place
        /// </summary>
        [DataMember]
        public int? StoragePlaceI3D { get; set; }
        /// <summary>
        /// Storage Place
        /// </summary>
        [DataMember]
        public string StoragePlace { get; set; }

        /// <summary>
        /// Group Id of User scan this article
        /// </summary>
        [DataMember]
        public int InventoryGroupI3D { get; set; }

        /// <summary>
        /// Group Name of User scan this article
        /// </summary>
        [DataMember]
        public string InventoryGroupName { get; set; }

        /// <summary>
        /// order number of user to scan article
        /// </summary>
        [DataMember]
        public int? OrderNumber { get; set; }

        /// <summary>
        /// i3d of user
        /// </summary>
        [DataMember]
        public int UserI3D { get; set; }

        /// <summary>
        /// User Name
        /// </summary>
        [DataMember]
        public string User { get; set; }

        /// <summary>
        /// Amount
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }

        /// <summary>
        /// Expected
        /// </summary>
        [DataMember]
        public decimal ExpectedAmount { get; set; }
    }
}
