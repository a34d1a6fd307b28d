/*
 * Request body for creating an offer for a customer from the quote text in OpenTransQuote, with an
 * optional address, contact person and ValidUntil date.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    using System;
    [DataContract]
    public class CreateOfferFromITscopeRequest
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int? AddressI3D { get; set; }

        [DataMember]
        public int? ContactPersonI3D { get; set; }

        [DataMember]
        public string OpenTransQuote { get; set; }

        [DataMember]
        public DateTime? ValidUntil { get; set; }
    }
}
