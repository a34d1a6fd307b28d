/*
 * Carries the key and the three restart settings of a Windows service check as a small
 * serializable summary.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Helper
{
    /// <summary>
    /// Marked DataContract, so DataContractSerializer serializes only the DataMember properties,
    /// which here means all four. It declares I3D itself because it does not derive from
    /// BaseEntity.
    /// </summary>
    [DataContract]
    public class AssetManagementWindowsServiceCheckOverview
    {
        #region Properties
        [DataMember]
        public int I3D { get; set; }

        [DataMember]
        public bool IsAutoRestart { get; set; }

        [DataMember]
        public int TimeOutSeconds { get; set; }

        [DataMember]
        public int ThresholdValue { get; set; }
        #endregion
    }
}
