/*
 * Holds a VM host name paired with a VM name.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementVmHostOverview : BaseEntity
    {
        #region Properties
        [DataMember]
        public string HostName { get; set; }

        [DataMember]
        public string VMName { get; set; }
        #endregion
    }
}
