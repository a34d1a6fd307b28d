/*
 * Per-check result settings as a data contract: whether the named check is enabled and an optional
 * auto-refresh interval that is null when not set.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementCheckResultConfigurationDTO : BaseDTO
    {
        [DataMember]
        public string CheckName { get; set; }
        [DataMember]
        public virtual bool IsCheckEnabled { get; set; }
        [DataMember]
        public virtual int? AutoRefreshInterval { get; set; }
    }
}
