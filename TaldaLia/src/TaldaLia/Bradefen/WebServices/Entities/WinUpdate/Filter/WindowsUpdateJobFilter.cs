/*
 * Criteria for update jobs by job, update and device IDs, with an optional state and optional
 * execution-mode flags.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter
{
    [DataContract]
    public class WindowsUpdateJobFilter
    {
        [DataMember]
        public List<long> I3Ds { get; set; }

        [DataMember]
        public List<string> UpdateIds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        /// <summary>
        /// Nullable here, unlike the required state in WindowsUpdateJobDTO, so a filter may leave
        /// it unset.
        /// </summary>
        [DataMember]
        public WindowsUpdateJobState? State { get; set; }

        [DataMember]
        public bool? ExecuteInstantly { get; set; }

        [DataMember]
        public bool? ExecuteOnPolicy { get; set; }
    }
}
