#if NET

using System.Text.Json.Serialization;

#else

using System.Runtime.Serialization;

#endif

using System;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler
{
#if NET

    public class PatchManagentDeployableJobVersionAndInstallDateDTO
    {
        public string Version { get; set; }

        public DateTime? InstallDate { get; set; }
    }

#else

	[DataContract]
    public class PatchManagentDeployableJobVersionAndInstallDateDTO
    {
        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public DateTime? InstallDate { get; set; }
    }

#endif
}
