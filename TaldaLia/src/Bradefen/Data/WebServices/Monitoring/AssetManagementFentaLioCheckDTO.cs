/*
 * Serializable check-settings record, derived from BaseDTO, that ties a set of check options and
 * thresholds to one device and one customer through their I3D keys.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementFentaLioCheckDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// Every enable flag in this class starts as false, so a new instance has all checks
        /// switched off.
        /// </summary>
        [DataMember] public bool IsChildRecordUpdate { get; set; } = false;

        [DataMember] public bool CveCheckEnabled { get; set; } = false;

        [DataMember] public int CveCheckMinimumSeverity { get; set; }

        [DataMember] public bool VulnerabilityCheckEnabled { get; set; } = false;

        [DataMember] public int VulnerabilityCheckMinimumSeverity { get; set; }

        [DataMember] public bool CustomerScoreCheck { get; set; } = false;

        [DataMember] public bool AdBreachCheckEnabled { get; set; } = false;

        /// <summary>
        /// Has no initializer, but as a bool it still starts as false like the others.
        /// </summary>
        [DataMember] public bool AdBreachCheckIncludePasswordBreaches { get; set; }

        [DataMember] public bool AdBreachCheckIncludeAccountBreaches { get; set; } = false;

        [DataMember] public int ScoreThreshold { get; set; }

        [DataMember] public int DeviceI3D { get; set; }

        [DataMember] public int CustomerI3D { get; set; }

        [DataMember] public int IntervalKind { get; set; }

        /// <summary>
        /// Stays null when no interval value is given.
        /// </summary>
        [DataMember] public int? IntervalValue { get; set; } = null;
    }
}
