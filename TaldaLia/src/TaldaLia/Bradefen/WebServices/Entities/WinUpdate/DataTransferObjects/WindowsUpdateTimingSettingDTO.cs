/*
 * Gathers the timing part of one Windows Update policy, linked by PolicyI3D. It combines an
 * InstallationSetting value with a nested time-plan object holding the weekdays and patch time.
 */
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects
{
    [DataContract]
    public class WindowsUpdateTimingSettingDTO : BaseDTO
    {
        [DataMember]
        public int PolicyI3D { get; set; }

        [DataMember]
        public InstallationSetting InstallationSettings { get; set; }

        [DataMember]
        public WindowsUpdateTimedTimePlanSettingDTO TimedTimePlanSetting { get; set; }
    }
}
