/*
 * Data contract with three id lists; no constructor fills them, so any list may be null and
 * callers must check.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.TwoFactor.Filter
{
    [DataContract]
    public class ActivatedTwinverifyUserFilter
    {
        [DataMember]
        public List<long> I3Ds { get; set; }

        [DataMember]
        public List<string> UserSids { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }
    }
}
