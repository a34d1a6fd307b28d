/*
 * Filter for product lifecycle information with an optional date range, both ends nullable, and
 * four separate adviser strings, Adviser1 to Adviser4, each its own member.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    [DataContract]
    public class ProductLifecycleInformationFilter
    {
        [DataMember]
        public DateTime? DateFrom { get; set; }
        [DataMember]
        public DateTime? DateTo { get; set; }
        [DataMember]
        public string Adviser1 { get; set; }
        [DataMember]
        public string Adviser2 { get; set; }
        [DataMember]
        public string Adviser3 { get; set; }
        [DataMember]
        public string Adviser4 { get; set; }
    }
}
