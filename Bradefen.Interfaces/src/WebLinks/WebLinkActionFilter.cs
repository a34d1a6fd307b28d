/*
 * Filter for web link actions by group I3Ds, an optional action type and done flag, and a list of
 * nullable done dates, so null can itself be an entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.WebLinks
{
    [DataContract]
    public class WebLinkActionFilter
    {
        [DataMember]
        public List<int> WebLinkGroupI3Ds { get; set; }
        [DataMember]
        public WebLinkActionType? WebLinkActionType { get; set; }
        [DataMember]
        public bool? Done { get; set; }
        [DataMember]
        public List<DateTime?> DoneDates { get; set; }
    }
}
