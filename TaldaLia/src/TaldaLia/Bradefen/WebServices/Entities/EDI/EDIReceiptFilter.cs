/*
 * Holds the criteria for querying EDI receipts: by order number, object kind, receipt, delivery
 * list, date range, branch, source order numbers or order items.
 */
using Bradefen.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
    [DataContract]
    public class EDIReceiptFilter
    {
        [DataMember]
        public int? OrderNumber { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember]
        public int? ReceiptI3D { get; set; }

        [DataMember]
        public int? BradefenDeliveryListI3D { get; set; }

        [DataMember]
        public DateTime? DateFrom { get; set; }

        [DataMember]
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Opened, Ignored and Processed are non-nullable, so each is always sent as true or false,
        /// while the nullable fields can be left null.
        /// </summary>
        [DataMember]
        public bool Opened { get; set; }

        [DataMember]
        public bool Ignored { get; set; }

        [DataMember]
        public bool Processed { get; set; }

        [DataMember]
        public int? BranchI3D { get; set; }

        /// <summary>
        /// Neither list has an initializer, so each stays null unless the caller sets it.
        /// </summary>
        [DataMember]
        public List<string> SourceOrderNumbers { get; set; }

        [DataMember]
        public List<int> OrderItemsI3D { get; set; }

    }
}
