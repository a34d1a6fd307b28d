using Bradefen.Interfaces.Warehousing;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement
{
    /// <summary>
    /// Beinhaltet die Antwort auf die Inventurbuchung inklusive Merkmalen
    /// </summary>
    [DataContract]
    public class InventoryResponse
    {
        /// <summary>
        /// Eindeutige ID des Requests 
        ///  <see cref="InventoryRequest"/>
        /// </summary>
        [DataMember]
        public int RequestID { get; set; }

        /// <summary>
        /// Antwort der Buchung
        /// </summary>
        [DataMember]
        public InventoryResponseKind ResponseKind { get; set; }

        /// <summary>
        /// I3D des angelegten Ist-Eintrags
        /// </summary>
        [DataMember]
        public int? InventoryArticlesI3D { get; set; }

        /// <summary>
        /// Nullable article and barcode I3Ds: a scan may not resolve to an article or barcode.
        /// </summary>
        [DataMember]
        public int? ArticleI3D { get; set; }

        [DataMember]
        public int? BarcodeI3D { get; set; }

        /// <summary>
        /// Non-nullable enum, so it always carries a value, the enum default if none is set.
        /// </summary>
        [DataMember]
        public BarcodeState Barcodestate { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public string ArticleDescription { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public bool? ScanBarcode { get; set; }

        /// <summary>
        /// Plain int, unlike InventoryArticlesDTO.OrderNumber, which is nullable. A missing value
        /// arrives here as 0.
        /// </summary>
        [DataMember]
        public int OrderNumber { get; set; }

        /// <summary>
        /// Full entry details alongside the flat fields above.
        /// </summary>
        [DataMember]
        public InventoryArticlesDTO InventoryArticles { get; set; }

        /// <summary>
        /// Marked IgnoreDataMember, so it never crosses the wire. Any value is lost when the
        /// response is sent.
        /// </summary>
        [IgnoreDataMember]
        public int? OrderPosI3D { get; set; }

        /// <summary>
        /// Not serialized either. Clients always see 0 here after deserialization.
        /// </summary>
        [IgnoreDataMember]
        public int Quantity { get; set; }

        /// <summary>
        /// Found article when inventory status is 3 for get articles and process for add articles to inventory article in client side.
        /// </summary>
        [DataMember]
        public List<ResponseInventoryArticle> FoundArticles { get; set; }
    }
}
