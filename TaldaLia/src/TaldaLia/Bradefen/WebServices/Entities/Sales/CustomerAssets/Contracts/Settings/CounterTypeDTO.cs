/*
 * Describes a counter type as a data contract, with a nullable ArticleI3D and State and two
 * strings, Text and RefDescription.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class CounterTypeDTO : BaseDTO
    {
        [DataMember]
        public int? ArticleI3D { get; set; }

        [DataMember]
        public int? State { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string RefDescription { get; set; }
    }
}
