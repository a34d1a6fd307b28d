using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement
{
    /// <summary>
    /// Kapselt alle Daten für einen Inventur-Vorgang
    /// </summary>
    [DataContract]
    public class InventoryRequest
    {
        /// <summary>
        /// Eindeutige ID des gescannten Artikels
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// eingescannter Code
        /// </summary>
        [DataMember]
        public string Barcode { get; set; }

        /// <summary>
        /// Bezeichnung des Artikels
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Menge die gescannt wurde
        /// </summary>
        [DataMember]
        public int Quantity { get; set; }

        /// <summary>
        /// I3D des Lagerplatzes an dem der Artikel gescannt wurde
        /// </summary>
        [DataMember]
        public int? StorePlaceI3D { get; set; }

        /// <summary>
        /// Art der Anfrage
        /// </summary>
        [DataMember]
        public InventoryRequestKind Kind { get; set; }
    }
}
