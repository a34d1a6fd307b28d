using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate
{
    /// <summary>
    /// Records whether a choice of assignment kind has been made at all. The choice itself is held
    /// in WindowsUpdatePolicySettingDTO.
    /// </summary>
    [DataContract]
    public class WindowsUpdatePolicyDecisionSettingDTO
    {
        /// <summary>
        /// Indicates whether the policy assignment kind is determined or not
        /// </summary>
        [DataMember]
        public bool CustomerHasDecidedOnPolicyAssignmentKind { get; set; }
    }
}
