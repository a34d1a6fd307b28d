/*
 * Per-user phone settings sent over a data contract: the connection type, an enum from the shared
 * phone interfaces, and two flags that switch off incoming and outgoing call details.
 */
using System.Runtime.Serialization;

using Bradefen.Interfaces.MyBradefen.Phone;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Phone
{
    [DataContract]
    public class PersonalPhoneSettingsDTO
    {
        [DataMember]
        public PhoneConnectionType Type { get; set; }

        [DataMember]
        public bool IsIncomingCallDetailsDisabled { get; set; }

        [DataMember]
        public bool IsOutgoingCallDetailsDisabled { get; set; }

    }
}
