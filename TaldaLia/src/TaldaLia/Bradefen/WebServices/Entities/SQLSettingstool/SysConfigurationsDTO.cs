/*
 * Carries three server-wide configuration values as integers in a data contract, each serialized
 * as a member under its own property name.
 */
using System.Data.Common;

namespace TaldaLia.Bradefen.WebServices.Entities.SQLSettingstool
{
    [System.Runtime.Serialization.DataContract()]
    public class SysConfigurationsDTO
    {
        [System.Runtime.Serialization.DataMember()]
        public int MaxServerMemory { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public int CostThresholdForParallelism { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public int MaxDegreeOfParallelism { get; set; }
    }
}
