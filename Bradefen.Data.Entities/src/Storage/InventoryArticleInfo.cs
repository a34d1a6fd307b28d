using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Storage
{
    /// <summary>
    /// One article found in an inventory group. SerialNumberI3D and ObjectI3D are optional and null
    /// when the article is not tied to a serial number or object.
    /// </summary>
    public class InventoryArticleInfo : BaseEntity
    {
        /// <summary>
        /// Inventur (ID)
        /// </summary>
        public int InventoryI3D { get; set; }
        /// <summary>
        /// Inventurgruppen (ID)
        /// </summary>
        public int InventoryGroupI3D { get; set; }
        /// <summary>
        /// Inventurgruppenname
        /// </summary>
        public string InventoryGroupName { get; set; }
        /// <summary>
        /// Lager (ID)
        /// </summary>
        public int StorageI3D { get; set; }
        /// <summary>
        /// Anzahl
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// Artikel (ID)
        /// </summary>
        public int ArticleI3D { get; set; }
        /// <summary>
        /// Artikelnummer
        /// </summary>
        public string ArticleCode { get; set; }
        /// <summary>
        /// Seriennummer (ID)
        /// </summary>
        public int? SerialNumberI3D { get; set; }
        /// <summary>
        /// Seriennummer
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// Verknüpftes Objekt (ID)
        /// </summary>
        public int? ObjectI3D { get; set; }
        /// <summary>
        /// Art des verknüpften Objekts
        /// </summary>
        public BradefenObjectKindNumeric? ObjectKind { get; set; }
        /// <summary>
        /// Auftragsnummer
        /// </summary>
        public int? ReferencesOrderNumber
        {
            // Null when no order references the article; IsBooked tells separately whether it is
            // assigned to a receipt.
            get;
            set;
        }
        /// <summary>
        /// Gibt an, ob der Artikel bereits an einen Beleg zugewiesen ist
        /// </summary>
        public bool IsBooked { get; set; }
    }
}
