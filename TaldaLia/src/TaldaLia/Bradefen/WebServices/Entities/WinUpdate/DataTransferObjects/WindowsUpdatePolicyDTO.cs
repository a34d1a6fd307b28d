/*
 * Bundles one Windows Update policy for transfer: a name, an integer priority and a PatchSetting
 * value. The policy's detailed configuration sits in three nested objects for auto-approval,
 * reboot and timing.
 */
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects
{
    [DataContract]
    public class WindowsUpdatePolicyDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Priority { get; set; }

        [DataMember]
        public PatchSetting Setting { get; set; }

        /// <summary>
        /// Each nested setting object carries its own PolicyI3D pointing back to a policy, in
        /// addition to being nested here.
        /// </summary>
        [DataMember]
        public WindowsUpdatePolicyAutoApprovalSettingDTO AutoApprovalSetting { get; set; }

        [DataMember]
        public WindowsUpdateRebootSettingDTO RebootSetting { get; set; }

        [DataMember]
        public WindowsUpdateTimingSettingDTO TimingSetting { get; set; }
    }
}
