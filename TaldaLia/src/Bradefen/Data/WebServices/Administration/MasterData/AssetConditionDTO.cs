/*
 * Extends the preview contract of a payment or delivery condition with the fields needed to edit
 * it: accounting export, cash book and carrier links, due-date rules and delivery charges. The
 * base class is itself a DataContract, so serializing this type also writes the inherited preview
 * members. The detail object therefore carries everything the preview does, plus these members.
 */
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.EDI;
using Bradefen.Data.WebServices.Administration;
using System.Data.SqlClient;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.MasterData
{
    /// <summary>
    /// Zahlungsarten und Lieferbedingungen
    /// </summary>
    [DataContract]
    public class AssetConditionDTO : AssetConditionPreviewDTO
    {
        [DataMember]
        public int Paid { get; set; }

        [DataMember]
        public bool FinancialAccountingExport { get; set; }

        [DataMember]
        public double MinimumAmount { get; set; }

        /// <summary>
        /// Ändert Kassabuch
        /// </summary>
        [DataMember]
        public bool ChangesCashBook { get; set; }

        [DataMember]
        public string FinancialAccountingTyp { get; set; }

        [DataMember]
        public bool PassForPayment { get; set; }

        /// <summary>
        /// Nullable, unlike the other numeric fields here, so a condition can be sent without any
        /// carrier.
        /// </summary>
        [DataMember]
        public int? CarrierI3D { get; set; }

        [DataMember]
        public bool CashOnDelivery { get; set; }

        [DataMember]
        public bool DTADebit { get; set; }

        [DataMember]
        public int DTAMode { get; set; }

        [DataMember]
        public string ESRVoucherCode { get; set; }

        [DataMember]
        public bool IsProformaInvoice { get; set; }

        [DataMember]
        public string DeliveryCharge { get; set; }

        [DataMember]
        public string DeliveryChargeVariety { get; set; }

        /// <summary>
        /// DueKind, DuePlusDays, DueAtDay and DuePlusMonths are plain ints, so unset values arrive
        /// as 0 rather than null.
        /// </summary>
        [DataMember]
        public int DueKind { get; set; }

        [DataMember]
        public int DuePlusDays { get; set; }

        [DataMember]
        public int DueAtDay { get; set; }

        [DataMember]
        public int DuePlusMonths { get; set; }

        [DataMember]
        public string Untdid4461 { get; set; }
    }
}
