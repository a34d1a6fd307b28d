/*
 * Carries one row of an EDI order log, pairing a Bradefen order with the supplier's order and
 * invoice numbers and dates. Unlike most entities here it does not derive from BaseDTO.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
    [DataContract]
    public class EDIManagementOrderLogDTO
    {

        [DataMember]
        public int BradefenOrderNumber { get; set; }

        [DataMember]
        public DateTime BradefenOrderDate { get; set; }

        /// <summary>
        /// BradefenOrderState, InvoiceState, ResponseState and State are plain ints, not enums, so
        /// the contract itself names none of their values.
        /// </summary>
        [DataMember]
        public int BradefenOrderState { get; set; }

        [DataMember]
        public int MultidistributorID { get; set; }

        [DataMember]
        public string DistributorName { get; set; }

        [DataMember]
        public string SupplierInvoiceNumber { get; set; }

        /// <summary>
        /// The supplier invoice and order dates are nullable, unlike BradefenOrderDate and
        /// CreatedDate, so a row can be sent without them.
        /// </summary>
        [DataMember]
        public DateTime? SupplierInvoiceDate { get; set; }

        [DataMember]
        public int InvoiceState { get; set; }

        [DataMember]
        public string SupplierOrderNumber { get; set; }

        [DataMember]
        public DateTime? SupplierOrderDate { get; set; }

        [DataMember]
        public int ResponseState { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public int State { get; set; }
    }
}
