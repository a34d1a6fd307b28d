/*
 * Defines two token filters. PermanentLoginTokenFilter is a data contract that narrows by id,
 * token string, device Guid and customer id. It also takes a last-contact cutoff, an application
 * type and an installation time, and each of these can be left null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.PermanentToken
{
    [DataContract]
    public class PermanentLoginTokenFilter
    {
        [DataMember]
        public List<int> I3D { get; set; }
        [DataMember]
        public List<string> Tokens { get; set; }
        [DataMember]
        public List<Guid> DeviceGuids { get; set; }
        [DataMember]
        public List<int> CustomerI3Ds { get; set; }
        [DataMember]
        public DateTime? LastContactOlderThan { get; set; }
        [DataMember]
        public TokenApplicationType? TokenApplicationType { get; set; }
        [DataMember]
        public DateTime? InstalledAfter { get; set; }
    }

    /// <summary>
    /// Unlike the class above, it carries no DataContract attributes; it holds token strings,
    /// customer ids and a nullable InvalidBefore time.
    /// </summary>
    public class InstallationTokenFilter
    {
        public List<string> Tokens { get; set; }
        public List<int> CustomerI3Ds { get; set; }
        public DateTime? InvalidBefore { get; set; }
    }
}
