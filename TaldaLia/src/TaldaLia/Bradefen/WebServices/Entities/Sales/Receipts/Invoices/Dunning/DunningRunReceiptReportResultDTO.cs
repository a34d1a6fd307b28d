/*
 * Carries one rendered receipt report from a dunning run as raw bytes, with its name and the kind
 * of object it belongs to.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Dunning
{
    using System.Runtime.Serialization;
    using global::Bradefen.Interfaces;

    [DataContract]
    public class DunningRunReceiptReportResultDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember]
        public byte[] Report { get; set; }
    }
}
