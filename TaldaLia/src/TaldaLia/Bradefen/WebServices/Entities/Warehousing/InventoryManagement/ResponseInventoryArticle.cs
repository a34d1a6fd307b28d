using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement
{
    /// <summary>
    /// Class for Article when inventory popup open and user scan code then recognise codes and get all articles which have this code.
    /// </summary>
    [DataContract]
    public class ResponseInventoryArticle
    {
        /// <summary>
        /// i3d of used to product code
        /// </summary>
        [DataMember]
        public int I3D { get; set; }

        /// <summary>
        /// Article code of used to product code
        /// </summary>
        [DataMember]
        public string ArticleCode { get; set; }

        /// <summary>
        /// manufacturer code of used to product code
        /// </summary>
        [DataMember]
        public string ManufacturerCode { get; set; }

        /// <summary>
        /// eanno of used to product code
        /// </summary>
        [DataMember]
        public string EANCode { get; set; }

        /// <summary>
        /// serial number of used to product code
        /// </summary>
        [DataMember]
        public string SerialNumber { get; set; }

        /// <summary>
        /// short description of used to product code
        /// </summary>
        [DataMember]
        public string ShortDescription { get; set; }

        /// <summary>
        /// scan barcode scanBarcode of used to product code
        /// </summary>
        [DataMember]
        public bool ScanBarcode { get; set; }
    }
}
