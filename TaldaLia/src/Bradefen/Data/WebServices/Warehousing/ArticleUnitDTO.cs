/*
 * Describes an article unit for data-contract transfer: texts, a VPE quantity held as a double,
 * and integer fields for standard, status, time unit and a factor to seconds.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing
{
    [DataContract]
    public class ArticleUnitDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        [DataMember]
        public string ShortText { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public double VPE { get; set; }

        [DataMember]
        public int Standard { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int TimeUnit { get; set; }

        [DataMember]
        public int FactorToSeconds { get; set; }
    }
}
