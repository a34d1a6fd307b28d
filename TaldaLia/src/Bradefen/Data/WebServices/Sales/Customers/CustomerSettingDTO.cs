/*
 * Stores one typed setting for a customer, identified by CustomerI3D and Kind, with four value
 * slots of different types.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Sales.Customers;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [Serializable]
    [DataContract]
    public class CustomerSettingDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public CustomerSettingKind Kind { get; set; }
        /// <summary>
        /// IntValue, StringValue, DecValue and ByteValue are all optional, and nothing in this
        /// class enforces which of them is set for a given Kind.
        /// </summary>
        [DataMember]
        public int? IntValue { get; set; }
        [DataMember]
        public string StringValue { get; set; }
        [DataMember]
        public double? DecValue { get; set; }
        /// <summary>
        /// In XML data contracts a byte[] is written as base64 text, so large values grow by about
        /// a third on the wire.
        /// </summary>
        [DataMember]
        public byte[] ByteValue { get; set; }
    }
}
