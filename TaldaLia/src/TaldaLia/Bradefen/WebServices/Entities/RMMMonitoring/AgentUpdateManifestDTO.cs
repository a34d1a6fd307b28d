/*
 * Serializable manifest that groups version entries into three independent lists, Stable, Beta and
 * Nightly. Each list stays null until it is assigned.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class AgentUpdateManifestDTO
    {
        [DataMember]
        public List<VersionEntryDTO> Stable { get; set; }

        [DataMember]
        public List<VersionEntryDTO> Beta { get; set; }

        [DataMember]
        public List<VersionEntryDTO> Nightly { get; set; }
    }
}
