#if NET

using System.Text.Json.Serialization;

#endif

using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard
{
#if NET

    public class LastDeploymentSyncDateDTO : BaseDTO
    {
        [JsonPropertyName("LastSyncDate")]
        public DateTime LastSyncDate { get; set; }
    }

#else

	[DataContract]
    public class LastDeploymentSyncDateDTO : BaseDTO
    {
        [DataMember]
        public DateTime LastSyncDate { get; set; }
    }

#endif
}
