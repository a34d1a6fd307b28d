/*
 * Bundles the two update policy setting objects, the customer-decision flag and the
 * assignment-mode flag, into one serialized request.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate
{
    [DataContract]
    public class WinUpdateAppSettingRequest
    {
        [DataMember]
        public WindowsUpdatePolicyDecisionSettingDTO WindowsUpdatePolicyDecisionSettingDTO { get; set; }

        [DataMember]
        public WindowsUpdatePolicySettingDTO WindowsUpdatePolicySettingDTO { get; set; }
    }
}
