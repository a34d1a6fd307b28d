using Bradefen.Interfaces.EDI;

#if NET

using System.Text.Json.Serialization;

#endif

using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
#if NET

    public class MultiDistributorEDILogDTO : BaseDTO
    {
        [JsonPropertyName("BradefenSupplierOrderI3D")]
        public int BradefenSupplierOrderI3D { get; set; }

        [JsonPropertyName("CreatedDate")]
        public DateTime? CreatedDate { get; set; }

        [JsonPropertyName("DistributorOrderID")]
        public string DistributorOrderID { get; set; }

        [JsonPropertyName("DistributorSupplierNumber")]
        public string DistributorSupplierNumber { get; set; }

        [JsonPropertyName("MultidistributorID")]
        public EDIMultidistributors MultidistributorID { get; set; }

        [JsonPropertyName("State")]
        public EgisStatuscode State { get; set; }
    }

#else

	[DataContract]
    public class MultiDistributorEDILogDTO : BaseDTO
    {
        [DataMember]
        public int BradefenSupplierOrderI3D { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public string DistributorOrderID { get; set; }

        [DataMember]
        public string DistributorSupplierNumber { get; set; }

        [DataMember]
        public EDIMultidistributors MultidistributorID { get; set; }

        [DataMember]
        public EgisStatuscode State { get; set; }
    }

#endif
}
