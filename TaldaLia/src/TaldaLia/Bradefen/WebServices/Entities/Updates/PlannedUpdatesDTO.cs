/*
 * Describes one planned update run as a data contract with its own string Id instead of a BaseDTO,
 * a DateAndTime that cannot be null, forced-install and finished flags, the update ids to install
 * and a nested protocol of ProtocolItemDTO entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Updates
{
    [DataContract]
    public class PlannedUpdatesDTO
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool ForcedInstall { get; set; }

        [DataMember]
        public string NoteForUser { get; set; }

        [DataMember]
        public DateTime DateAndTime { get; set; }

        [DataMember]
        public bool Finished { get; set; }

        [DataMember]
        public IList<string> UpdatesInfoIdsToInstall { get; set; }

        [DataMember]
        public IList<ProtocolItemDTO> Protocol { get; set; }
    }
}
