/*
 * Pairs a customer integer with a domain name and a nullable last activity date, all three marked
 * as data members.
 */
using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class MatchDomainWithCustomerRequest
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string DomainName { get; set; }

        [DataMember]
        public DateTime? LastActivityDate { get; set; }
    }
}
