using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Transactions
{
    /// <summary>
    /// Represents a transaction.
    /// </summary>
    [DataContract]
    public class TransactionDTO : BaseDTO
    {
        /// <summary>
        /// The identifier of the object, this transaction belongs to.
        /// </summary>
        [DataMember]
        public int ObjectI3D { get; set; }

        /// <summary>
        /// The identifier of the user, this transaction has been created by.
        /// </summary>
        [DataMember]
        public int CreatedBy { get; set; }

        /// <summary>
        /// The name of this transaction.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The comment of this transaction.
        /// </summary>
        [DataMember]
        public string Comment { get; set; }

        /// <summary>
        /// The creation date of this transaction.
        /// </summary>
        [DataMember]
        public DateTime DateCreated { get; set; }

        /// <summary>
        /// The date this transaction has been updated at.
        /// </summary>
        [DataMember]
        public DateTime? DateUpdated { get; set; }

        /// <summary>
        /// The price of this transaction.
        /// </summary>
        [DataMember]
        public double Price { get; set; }

        /// <summary>The status of this transaction.</summary>
        [DataMember]
        public TransactionStatus Status { get; set; }
    }
}
