/*
 * Holds per-order figures for a receipts dashboard: overall, service and flatrate net prices, each
 * with a billed amount and a difference, plus ticket count, planned duration, recorded time,
 * customer name and order title. The class computes nothing, so each Difference property agrees
 * with its price pair only if the code that fills it makes it so.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Dashboard
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ReceiptOrderProjectDTO
    {
        [DataMember]
        public int OrderI3D { get; set; }

        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public decimal NetPrice { get; set; }

        [DataMember]
        public decimal BilledNetPrice { get; set; }

        [DataMember]
        public decimal Difference { get; set; }

        [DataMember]
        public decimal ServiceNetPrice { get; set; }

        [DataMember]
        public decimal ServiceBilledNetPrice { get; set; }

        [DataMember]
        public decimal ServiceDifference { get; set; }

        [DataMember]
        public decimal FlatrateNetPrice { get; set; }

        [DataMember]
        public decimal FlatrateBilledNetPrice { get; set; }

        [DataMember]
        public decimal FlatrateDifference { get; set; }

        [DataMember]
        public int TicketCount { get; set; }

        [DataMember]
        public decimal PlannedDuration { get; set; }

        [DataMember]
        public decimal RecordedTime { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// With no Name set on DataMember, the property name OrderTitel is also its serialized
        /// name, so renaming it changes the wire format for clients.
        /// </summary>
        [DataMember]
        public string OrderTitel { get; set; }
    }
}
