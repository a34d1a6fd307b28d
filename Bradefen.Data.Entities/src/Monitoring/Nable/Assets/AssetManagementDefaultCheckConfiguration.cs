/*
 * Data-contract template for a default check: a name, a drive, error and warning thresholds as
 * doubles, and the service names held in one string, so any list of them is plain text here.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDefaultCheckConfiguration : BaseEntity
    {
        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public string Drive { get; set; }

        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

        [DataMember]
        public string NameOfServices { get; set; }
    }
}
