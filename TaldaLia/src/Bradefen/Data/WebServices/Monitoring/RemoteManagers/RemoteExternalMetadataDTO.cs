/*
 * Describes how to start an external application for a remote connection: its path, working
 * directory and arguments, an integration switch, and optional wait times.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    [DataContract]
    public class RemoteExternalMetadataDTO : BaseDTO
    {
        [DataMember]
        public int? RemoteConnectionI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ApplicationPath { get; set; }

        [DataMember]
        public string WorkingDirectory { get; set; }

        [DataMember]
        public string Arguments { get; set; }

        [DataMember]
        public bool TryToIntegrate { get; set; }

        /// <summary>
        /// Both wait times are nullable, and nothing here checks that the minimum does not exceed
        /// the maximum.
        /// </summary>
        [DataMember]
        public int? MinimumWaitTime { get; set; }

        [DataMember]
        public int? MaximumWaitTime { get; set; }
    }
}
