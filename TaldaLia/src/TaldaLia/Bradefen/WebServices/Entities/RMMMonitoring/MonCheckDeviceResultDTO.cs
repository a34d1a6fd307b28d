/*
 * Records the outcome of one check run on one device: the device, the check and an optional
 * bundle, when it ran, the check result and output, and the result and output of a self-healing
 * step and of the check repeated afterwards. It derives from BaseLongDTO, not BaseDTO.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class MonCheckDeviceResultDTO : BaseLongDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CheckI3D { get; set; }

        [DataMember]
        public int? BundleI3D { get; set; }

        [DataMember]
        public DateTime ExecutedAt { get; set; }

        [DataMember]
        public MonCheckResult CheckResult { get; set; }

        [DataMember]
        public string CheckOutput { get; set; }

        /// <summary>
        /// Nullable, unlike CheckResult, so a row can carry a check result without any self-healing
        /// result.
        /// </summary>
        [DataMember]
        public MonSelfHealingResult? SelfHealingResult { get; set; }

        [DataMember]
        public string SelfHealingOutput { get; set; }

        [DataMember]
        public MonCheckResult? CheckAfterSelfHealingResult { get; set; }

        [DataMember]
        public string CheckAfterSelfHealingOutput { get; set; }
    }
}
