using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    /// <summary>
    /// Kapselt die Anzahlen von verbundenen Datensätzen pro Lieferantendatensatz.
    /// </summary>
    [DataContract]
    public class SupplierRelatedInformationsDTO
    {
        /// <summary>
        /// Id des Lieferantendatensatzes
        /// </summary>
        [DataMember]
        public int SupplierI3D { get; set; }

        /// <summary>
        /// Anzahl der Angebote für den Lieferanten
        /// </summary>
        [DataMember]
        public int OfferCount { get; set; }

        /// <summary>
        /// Anzahl der offenen Angebote für den Lieferanten
        /// </summary>
        [DataMember]
        public int OpenOfferCount { get; set; }

        /// <summary>
        /// Anzahl der Aufträge für den Lieferanten
        /// </summary>
        [DataMember]
        public int OrderCount { get; set; }

        /// <summary>
        /// Anzahl der offenen Aufträge für den Lieferanten
        /// </summary>
        [DataMember]
        public int OpenOrderCount { get; set; }

        /// <summary>
        /// Anzahl der Lieferscheine für den Lieferanten
        /// </summary>
        [DataMember]
        public int DeliveryListCount { get; set; }

        /// <summary>
        /// Anzahl der offenen Lieferscheine für den Lieferanten
        /// </summary>
        [DataMember]
        public int OpenDeliveryListCount { get; set; }

        /// <summary>
        /// Anzahl der Rechnungen für den Lieferanten
        /// </summary>
        [DataMember]
        public int InvoiceCount { get; set; }

        /// <summary>
        /// Anzahl der offenen Rechnungen für den Lieferanten
        /// </summary>
        [DataMember]
        public int OpenInvoiceCount { get; set; }

        /// <summary>
        /// Anzahl der Gutschriften für den Lieferanten
        /// </summary>
        [DataMember]
        public int CreditVoucherCount { get; set; }

        /// <summary>
        /// Anzahl der offenen Gutschriften für den Lieferanten
        /// </summary>
        [DataMember]
        public int OpenCreditVoucherCount { get; set; }
    }
}
