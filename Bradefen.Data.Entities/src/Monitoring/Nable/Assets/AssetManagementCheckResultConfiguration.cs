/*
 * Holds a check name with an enabled switch and an optional refresh interval; both of the latter
 * are virtual, so a derived type can override them.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCheckResultConfiguration
        : BaseEntity
    {
        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public virtual bool IsCheckEnabled { get; set; }

        /// <summary>
        /// Null means no interval is set, which is distinct from 0.
        /// </summary>
        [DataMember]
        public virtual int? AutoRefreshInterval { get; set; }
    }
}
