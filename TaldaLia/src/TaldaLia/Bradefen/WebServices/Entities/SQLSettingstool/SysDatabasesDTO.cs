/*
 * Holds database-level settings for transfer: the recovery model as text, the compatibility level
 * as a plain integer, and three automatic statistics or shrink options as booleans that default to
 * false when unset.
 */
using System.Data.Common;

namespace TaldaLia.Bradefen.WebServices.Entities.SQLSettingstool
{
    [System.Runtime.Serialization.DataContract()]
    public class SysDatabasesDTO
    {
        [System.Runtime.Serialization.DataMember()]
        public string RecoveryModelDesc { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public int CompatibilityLevel { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public bool IsAutoUpdateStatsOn { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public bool IsAutoShrinkOn { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public bool IsAutoCreateStatsOn { get; set; }
    }
}
