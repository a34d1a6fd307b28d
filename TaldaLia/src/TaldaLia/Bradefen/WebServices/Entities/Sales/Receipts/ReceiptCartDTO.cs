/*
 * Represents a receipt cart with its name, description, item list, project and purchase order
 * numbers, delivery options, audit fields and cart state, on top of BaseDTO's members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptCartDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Items is not initialized here, so it stays null until a caller or the serializer assigns
        /// a list.
        /// </summary>
        [DataMember]
        public List<ReceiptCartItemDTO> Items { get; set; }

        [DataMember]
        public string ProjectNumber { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }
        
        [DataMember]
        public bool AssembleArticles { get; set; }

        [DataMember]
        public bool IsPartialDeliveryPossible { get; set; }

        [DataMember]
        public string DeliveryAddress { get; set; }

        /// <summary>
        /// CreatedAt and ChangedAt are non-nullable DateTime values, so if unset they travel as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime CreatedAt { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public DateTime ChangedAt { get; set; }

        [DataMember]
        public global::Bradefen.Interfaces.Sales.Receipts.ReceiptCartState State { get; set; }
    }
}
