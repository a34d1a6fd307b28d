/*
 * Describes a provision schema with a name, an optional expiry date, an optional next schema I3D
 * and its item list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptProvisionSchemaDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime? ExpiresAt { get; set; }

        [DataMember]
        public int? NextSchemaI3D { get; set; }

        /// <summary>
        /// Items starts as an empty list through its initializer, but DataContractSerializer skips
        /// initializers, so a deserialized instance may carry null.
        /// </summary>
        [DataMember]
        public List<ReceiptProvisionSchemaItemDTO> Items { get; set; } = new List<ReceiptProvisionSchemaItemDTO>();
    }
}
