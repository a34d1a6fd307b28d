/*
 * Data contracts for email report overrides, a source setting paired with an OS restriction code,
 * and the combined destination location type.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile {
    [DataContract]
    public class DefaultEmailReportPolicy : UserCustomEmailSettings {
        [DataMember]
        public bool ShouldOverrideDefaultReports { get; set; }
    }

    [DataContract]
    public class DefaultSourceWithOSRestriction {
        [DataMember]
        public SourceConfig SourceConfig { get; set; }

        [DataMember]
        public int RestrictOS { get; set; }
    }

    /// <summary>
    /// Gathers the inherited Comet and S3 members and adds an integer type code plus nested Swift
    /// and B2 objects. Those two classes declare no members, so they serialize empty.
    /// </summary>
    [DataContract]
    public class DestinationLocation : CometDestinationLocation {
        [DataMember]
        public int DestinationType { get; set; }

        [DataMember]
        public SwiftDestinationLocation Swift { get; set; }

        [DataMember]
        public B2DestinationLocation B2 { get; set; }
    }

    [DataContract]
    public class SwiftDestinationLocation {
    }

    [DataContract]
    public class B2DestinationLocation {
    }
}
