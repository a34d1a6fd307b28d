/*
 * Settings for one Windows service check, made of its key, an auto-restart flag, a timeout in
 * seconds and a threshold value.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementWindowsServiceCheckOverviewDTO
    {
        [DataMember] public int I3D { get; set; }
        [DataMember] public bool IsAutoRestart { get; set; }
        [DataMember] public int TimeOutSeconds { get; set; }
        [DataMember] public int ThresholdValue { get; set; }
    }
}
