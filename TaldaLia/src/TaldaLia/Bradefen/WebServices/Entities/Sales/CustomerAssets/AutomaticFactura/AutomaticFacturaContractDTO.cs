/*
 * Carries one contract's automatic billing data across the service boundary as a data contract,
 * with every public property marked [DataMember] so all of them are serialized. BillingKind and
 * BillingIntervalKind use the BillingKinds and BillingIntervalKinds enums from the billing-center
 * contracts namespace, so their wire values follow those enums.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.AutomaticFactura
{
    [DataContract]
    public class AutomaticFacturaContractDTO : BaseDTO
    {
        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public BillingKinds BillingKind { get; set; }

        [DataMember]
        public BillingIntervalKinds BillingIntervalKind { get; set; }

        [DataMember]
        public int BillingIntervalDuration { get; set; }

        [DataMember]
        public bool AutomatedProlongation { get; set; }

        [DataMember]
        public bool IsNormalize { get; set; }

        [DataMember]
        public int CollectInvoice { get; set; }

        [DataMember]
        public bool IsFullNormalizeAmount { get; set; }

        [DataMember]
        public DateTime ContractEnd { get; set; }

        /// <summary>
        /// ContractTermination and LastPaidDate are nullable and can be sent empty. ContractEnd,
        /// FirstPaidDate, InvoiceFrom, InvoiceTo and BuildingTo always carry a value, and that
        /// value is DateTime.MinValue when never set.
        /// </summary>
        [DataMember]
        public DateTime? ContractTermination { get; set; }

        [DataMember]
        public DateTime? LastPaidDate { get; set; }

        [DataMember]
        public DateTime FirstPaidDate { get; set; }

        [DataMember]
        public DateTime InvoiceFrom { get; set; }

        [DataMember]
        public DateTime InvoiceTo { get; set; }

        [DataMember]
        public DateTime BuildingTo { get; set; }

        [DataMember]
        public int ExtraKind { get; set; }

        [DataMember]
        public int ContractKind { get; set; }

        /// <summary>
        /// Held as a double, so a fractional interval count can be carried here, unlike the int
        /// members above.
        /// </summary>
        [DataMember]
        public double InvoiceIntervalCount { get; set; }
    }
}
