/*
 * Holds purchase-suggestion criteria: lists of warehouse, material group, supplier, order, order
 * item and article ids, preparation and delivery date ranges, a special agreement id, a purchase
 * price and two flags. No constructor fills anything, so a new instance has every list null and
 * both flags false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Purchasing.OrderSuggestionList
{
    [DataContract]
    public class OrderSuggestionFilter
    {
        /// <summary>
        /// The id lists carry no nullable marker yet start as null, so code reading them sees null
        /// unless a caller has assigned a list.
        /// </summary>
        [DataMember]
        public IList<int> WarehouseI3Ds { get; set; }

        [DataMember]
        public DateTime? PreperationDateFrom { get; set; }

        [DataMember]
        public DateTime? PreperationDateTo { get; set; }

        [DataMember]
        public DateTime? DeliveryDateFrom { get; set; }

        [DataMember]
        public DateTime? DeliveryDateTo { get; set; }

        [DataMember]
        public IList<int> MaterialGroupI3Ds { get; set; }

        [DataMember]
        public IList<int> SupplierI3Ds { get; set; }

        [DataMember]
        public IList<int> OrderI3Ds { get; set; }

        [DataMember]
        public IList<int> OrderItemI3Ds { get; set; }

        [DataMember]
        public IList<int> ArticleI3Ds { get; set; }

        [DataMember]
        public int? SpecialAgreementI3D { get; set; }

        [DataMember]
        public decimal? PurchasePrice { get; set; }

        [DataMember]
        public bool DirectOnly { get; set; }

        [DataMember]
        public bool IsRentPortal { get; set; }
    }
}
