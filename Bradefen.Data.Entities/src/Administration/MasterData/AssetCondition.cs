using System;

namespace Bradefen.Data.Entities.Administration.MasterData
{
    /// <summary>
    /// A Payment or Delivery Condition
    /// </summary>
    [Serializable]
    public class AssetCondition : BaseAssetCondition
    {

        #region Public Properties

        /// <summary>
        /// User who has created this entity
        /// </summary>
        public virtual int? CreatedByI3D { get; set; }

        /// <summary>
        /// Creation Date
        /// </summary>
        public virtual DateTime? CreationDate { get; set; }

        /// <summary>
        /// User who has changed the entity the last time
        /// </summary>
        public virtual int? ChangedByI3D { get; set; }

        /// <summary>
        /// Date when this entity was last time changed
        /// </summary>
        public virtual DateTime? ChangedDate { get; set; }

        /// <summary>
        /// AbschlagTage
        /// </summary>
        public virtual int Skonto1OffDay { get; set; }

        /// <summary>
        /// AbschlagSkonto
        /// </summary>
        public virtual double Skonto1Percent { get; set; }

        /// <summary>
        /// Abschlag2
        /// </summary>
        public virtual int Skonto2OffDay { get; set; }

        /// <summary>
        /// Abzqg2Skonto
        /// </summary>
        public virtual double Skonto2Percent { get; set; }

        /// <summary>
        /// Abschlag3
        /// </summary>
        public virtual int Skonto3OffDay { get; set; }

        /// <summary>
        /// Gilt für Angebot
        /// </summary>
        public virtual bool BelongsToOffer { get; set; }

        /// <summary>
        /// Gilt für Auftrag
        /// </summary>
        public virtual bool BelongsToOrder { get; set; }

        /// <summary>
        /// Gilt für Servicelauftrag
        /// </summary>
        public virtual bool BelongsToServiceOrder { get; set; }

        /// <summary>
        /// Gilt für Lieferschein
        /// </summary>
        public virtual bool BelongsToPickupList { get; set; }

        /// <summary>
        /// Gilt für Rechnung
        /// </summary>
        public virtual bool BelongsToInvoice { get; set; }

        /// <summary>
        /// Gilt für Kassenrechnung
        /// </summary>
        public virtual bool BelongsToCashInvoice { get; set; }

        /// <summary>
        /// Gilt für Gutschrift
        /// </summary>
        public virtual bool BelongsToCreditVoucher { get; set; }

        /// <summary>
        /// Gilt für Anfrage an Lieferanten
        /// </summary>
        public virtual bool BelongsToInquiry { get; set; }

        /// <summary>
        /// Gilt für den Bezug
        /// </summary>
        public virtual bool BelongsToPurchaseOrder { get; set; }

        /// <summary>
        /// Gilt für Lieferantengutschrift
        /// </summary>
        public virtual bool BelongsToSupplierCreditVoucher { get; set; }

        /// <summary>
        /// Ist Lieferbedingung für Kunden
        /// </summary>
        public virtual bool CustomerDeliveryCondition { get; set; }

        /// <summary>
        /// Ist Lieferbedingung für Lieferanten
        /// </summary>
        public virtual bool SupplierDeliveryCondition { get; set; }

        /// <summary>
        /// Bar (0), Akonto(1), Skonto(2) oder Bankverrechnung(3)
        /// </summary>
        public virtual int Paid { get; set; }

        /// <summary>
        /// Gibt es eine FiBu-Schnittstelle mit Debitoren und Kreditoren?
        /// </summary>
        public virtual bool FinancialAccountingExport { get; set; }

        /// <summary>
        /// Welcher Betrag muss mind. erreicht werden (falls eines der folgenden Felder gesetzt ist)
        /// </summary>
        public virtual double MinimumAmount { get; set; }

        /// <summary>
        /// Soll die Rechnung sofort abgeschlossen werden?
        /// </summary>
        public virtual bool ConcludeImmediatelyTheInvoice { get; set; }

        /// <summary>
        /// Soll direkt ein Barbucheintrag erzeugt werden?
        /// </summary>
        public virtual bool ChangesCashBook { get; set; }

        /// <summary>
        /// Zahlungsart für Finanzbuchhaltung ('BAR', 'EC', 'CC', 'VISA', 'EC-CASH', 'M-PAY', 'DEBIT', 'CHECK', 'POS')
        /// </summary>
        public virtual string FinancialAccountingTyp { get; set; }

        /// <summary>
        /// Zur Bezahlung freigeben? Nur für Kunden sinnvoll
        /// </summary>
        public virtual bool PassForPayment { get; set; }

        /// <summary>
        /// Abholervon-Carrier I3D (nur für Kunden)
        /// </summary>
        public virtual int? CarrierI3D { get; set; }

        /// <summary>
        /// Nachnahme?
        /// </summary>
        public virtual bool CashOnDelivery { get; set; }

        /// <summary>
        /// DTA-Abbuchung
        /// </summary>
        public virtual bool DTADebit { get; set; }

        /// <summary>
        /// Mode
        /// </summary>
        public virtual int DTAMode { get; set; }

        /// <summary>
        /// ESR Postkontonummer (FileMaker ESR-Belegnummer)
        /// </summary>
        public virtual string ESRVoucherCode { get; set; }

        /// <summary>
        /// Is this condition ment for proforma invoices?
        /// </summary>
        public virtual bool IsProformaInvoice { get; set; }

        /// <summary>
        /// 0 = Plus X Days, 1 = Month X Day
        /// </summary>
        public virtual int DueKind { get; set; }

        /// <summary>
        /// plus x days
        /// </summary>
        public virtual int DuePlusDays { get; set; }

        /// <summary>
        /// at day of the month
        /// </summary>
        public virtual int DueAtDay { get; set; }

        /// <summary>
        /// plus x months
        /// </summary>
        public virtual int DuePlusMonths { get; set; }

        /// <summary>
        /// Is this condition ment as cash condition?
        /// </summary>
        public virtual bool IsCashCondition { get; set; }

        /// <summary>
        /// Is this condition ment as ec condition?
        /// </summary>
        public virtual bool IsECCondition { get; set; }

        /// <summary>
        /// Is this condition ment as credit card condition?
        /// </summary>
        public virtual bool IsCreditCardCondition { get; set; }

        /// <summary>
        /// Is this condition ment for checks?
        /// </summary>
        public virtual bool IsCheckCondition { get; set; }

        /// <summary>
        /// Delivery Charge
        /// </summary>
        public virtual string DeliveryCharge { get; set; }

        /// <summary>
        /// Delivery Charge Variety
        /// </summary>
        public virtual string DeliveryChargeVariety { get; set; }

        /// <summary>
        /// Reference code to determine a payment condition for invoices.
        /// </summary>
        /// <remarks>X-Rechnung used Untdid 4461 codes as receommended by
        /// EU's central banking authority.</remarks>
        public virtual string Untdid4461 { get; set; }

        #endregion

    }
}
