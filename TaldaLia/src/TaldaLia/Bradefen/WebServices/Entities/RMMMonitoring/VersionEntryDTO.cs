/*
 * Wraps a single version string and does not derive from BaseDTO.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class VersionEntryDTO
    {
        [DataMember]
        public string Version { get; set; }
    }
}
