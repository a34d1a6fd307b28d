#if NET

using System.Text.Json.Serialization;

#else

using System.Runtime.Serialization;

#endif

using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler
{
#if NET

    public class GetPatchManagementJobsHistoryRequest
    {
        [JsonPropertyName("DeviceI3D")]
        public int DeviceI3D { get; set; }

        [JsonPropertyName("JobI3Ds")]
        public IList<int> JobI3Ds { get; set; }
    }

#else

	[DataContract]
    public class GetPatchManagementJobsHistoryRequest
    {
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public IList<int> JobI3Ds { get; set; }
    }

#endif

}
