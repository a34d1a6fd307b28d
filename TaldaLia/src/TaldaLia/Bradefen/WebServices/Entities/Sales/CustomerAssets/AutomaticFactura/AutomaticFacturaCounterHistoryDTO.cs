/*
 * Holds one entry of a counter's value history for automatic billing, serialized as a data
 * contract with every property marked [DataMember]. Unlike most sibling types it does not derive
 * from BaseDTO. ContractNumber and InvoiceNumber are nullable, so an entry can travel without
 * either. NewValueDate and ChangedAt are separate DateTime members and may differ.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.AutomaticFactura
{
    [DataContract]
    public class AutomaticFacturaCounterHistoryDTO
    {
        [DataMember]
        public int? ContractNumber { get; set; }

        [DataMember]
        public string CounterName { get; set; }

        [DataMember]
        public int MasterDataListI3D { get; set; }

        [DataMember]
        public DateTime NewValueDate { get; set; }

        [DataMember]
        public DateTime ChangedAt { get; set; }

        [DataMember]
        public int NewValue { get; set; }

        [DataMember]
        public bool IsStartValue { get; set; }

        [DataMember]
        public int? InvoiceNumber { get; set; }

        [DataMember]
        public string ChangedFrom { get; set; }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public int CounterTypeI3D { get; set; }

        [DataMember]
        public int Balanced { get; set; }
    }
}
