using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Transactions
{
    /// <summary>
    /// Represents a transaction detail of a transaction.
    /// </summary>
    public class TransactionDetailsDTO : BaseDTO
    {
        /// <summary>
        /// Identifier of the category of this booking.
        /// </summary>
        [DataMember]
        public int Category { get; set; }

        /// <summary>
        /// Identifier of the transaction of this booking.
        /// </summary>
        [DataMember]
        public int TransactionI3D { get; set; }

        /// <summary>
        /// Status of this transction detail.
        /// </summary>
        [DataMember]
        public int Auto { get; set; }

        /// <summary>
        /// Caption of this transaction detail.
        /// </summary>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// Price of this transaction detail.
        /// </summary>
        [DataMember]
        public double Price { get; set; }

        /// <summary>
        /// Identifier of the vat of this transaction detail.
        /// </summary>
        [DataMember]
        public int? VATI3D { get; set; }

        /// <summary>
        /// Name of the facility of this transaction detail.
        /// </summary>
        [DataMember]
        public string FacilityName { get; set; }

        /// <summary>
        /// Receipt number of this transaction details receipt.
        /// </summary>
        [DataMember]
        public string ReceiptNumber { get; set; }

        /// <summary>
        /// Identifier of the cost center of this transaction detail.
        /// </summary>
        [DataMember]
        public int CostCenterI3D { get; set; }

        /// <summary>
        /// Identifier of the cost object of this transaction detail.
        /// </summary>
        [DataMember]
        public int CostObjectI3D { get; set; }

        /// <summary>
        /// Identifier of the account of this transaction detail.
        /// </summary>
        [DataMember]
        public int AccountI3D { get; set; }

        /// <summary>
        /// Raw image bytes of the detail. This may be null.
        /// </summary>
        [DataMember]
        public byte[] Image { get; set; }

        /// <summary>
        /// Creation status of the transaction detail.
        /// </summary>
        public TransactionDetailStatus TranDetailStatus { get; set; }

        /// <summary>
        /// Transaction detail documents of this transaction detail.
        /// </summary>
        [DataMember]
        public List<TransactionDetailDocumentDTO> Documents { get; set; }

        /// <summary>
        /// Receipt date of this transaction detail.
        /// </summary>
        [DataMember]
        public DateTime? ReceiptDate { get; set; }
    }
}
