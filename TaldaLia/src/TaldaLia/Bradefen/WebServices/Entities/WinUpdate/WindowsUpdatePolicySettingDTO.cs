using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate
{
    /// <summary>
    /// Selects between conditional and fixed policy assignment.
    /// </summary>
    [DataContract]
    public class WindowsUpdatePolicySettingDTO
    {
        /// <summary>
        /// Indicates whether the conditional asignment (new) or the global/fixed asignment (old) for windows update if used use
        /// </summary>
        [DataMember]
        public bool UseConditionalAssignmentForWindowsUpdatePatchManagement { get; set; }
    }
}
