using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.MasterData
{
    /// <summary>
    /// Zahlungsarten und Lieferbedingungen
    /// </summary>
    [DataContract]
    public class AssetConditionPreviewDTO : BaseDTO
    {
        /// <summary>
        /// This lighter type is used for lists; the full condition extends it rather than repeating
        /// these members.
        /// </summary>
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// Discount days and percentages come in pairs; the third level has a day member but no
        /// percent member here.
        /// </summary>
        [DataMember]
        public int Skonto1OffDay { get; set; }

        /// <summary>
        /// A double percentage, so values such as 2.5 may not round-trip to an exact decimal.
        /// </summary>
        [DataMember]
        public double Skonto1Percent { get; set; }

        [DataMember]
        public int Skonto2OffDay { get; set; }

        [DataMember]
        public double Skonto2Percent { get; set; }

        [DataMember]
        public int Skonto3OffDay { get; set; }

        /// <summary>
        /// Angebote werden angezeigt
        /// </summary>
        [DataMember]
        public bool BelongsToOffer { get; set; }

        /// <summary>
        /// Bestellungen werden angezeigt
        /// </summary>
        [DataMember]
        public bool BelongsToOrder { get; set; }

        /// <summary>
        /// Serviceaufträge werden angezeigt
        /// </summary>
        [DataMember]
        public bool BelongsToServiceOrder { get; set; }

        /// <summary>
        /// Lieferlistern werden angezeigt
        /// </summary>
        [DataMember]
        public bool BelongsToPickupList { get; set; }

        /// <summary>
        /// Rechnungen werden angezeigt
        /// </summary>
        [DataMember]
        public bool BelongsToInvoice { get; set; }

        /// <summary>
        /// Barrechnungen werden angezeigt
        /// </summary>
        [DataMember]
        public bool BelongsToCashInvoice { get; set; }

        /// <summary>
        /// Gutschriften werden angezeigt
        /// </summary>
        [DataMember]
        public bool BelongsToCreditVoucher { get; set; }

        /// <summary>
        /// Anfrage wird angezeigt
        /// </summary>
        [DataMember]
        public bool BelongsToInquiry { get; set; }

        /// <summary>
        /// Beim Lieferant Bestellung anzeigen
        /// </summary>
        [DataMember]
        public bool BelongsToPurchaseOrder { get; set; }

        /// <summary>
        /// Gutschriften werden beim Lieferanten angezeigt
        /// </summary>
        [DataMember]
        public bool BelongsToSupplierCreditVoucher { get; set; }

        /// <summary>
        /// Zeige bei Kunden Lieferbedingungen
        /// </summary>
        [DataMember]
        public bool CustomerDeliveryCondition { get; set; }

        /// <summary>
        /// Zeige beim Lieferanten Lieferbedingungen
        /// </summary>
        [DataMember]
        public bool SupplierDeliveryCondition { get; set; }

        /// <summary>
        /// Ist Barzahlung
        /// </summary>
        [DataMember]
        public bool IsCashCondition { get; set; }

        /// <summary>
        /// Ist ECCondition
        /// </summary>
        [DataMember]
        public bool IsECCondition { get; set; }

        /// <summary>
        /// Ist Kreditkarte
        /// </summary>
        [DataMember]
        public bool IsCreditCardCondition { get; set; }

        /// <summary>
        /// Ist Check
        /// </summary>
        [DataMember]
        public bool IsCheckCondition { get; set; }

        [DataMember]
        public bool ConcludeImmediatelyTheInvoice { get; set; }
    }
}
