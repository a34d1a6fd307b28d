/*
 * Describes one row in a listing of orders with production articles: identity, number and version,
 * dates, customer and contact details, receiver, state and free text.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class OrderWithProductionArticlesDTO
    {
        [DataMember]
        public int OrderI3D { get; set; }

        [DataMember]
        public DateTime OrderDate { get; set; }

        [DataMember]
        public int OrderNumber { get; set; }

        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// OrderDate is required, while CreatedDate, ChangedDate, DeliveryDate and PreparationDate
        /// are nullable, so consumers must handle missing values for those four.
        /// </summary>
        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public DateTime? ChangedDate { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public string AdditionalText { get; set; }

        [DataMember]
        public DateTime? PreparationDate { get; set; }

        /// <summary>
        /// CustomerI3D is a non-nullable int, so if it is never set it serializes as 0 rather than
        /// null.
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Receiver { get; set; }

        [DataMember]
        public global::Bradefen.Interfaces.Sales.Receipts.ReceiptState State { get; set; }

        [DataMember]
        public string Information { get; set; }

        [DataMember]
        public string ContactName { get; set; }
    }
}
