/*
 * Describes a single web link for transfer: its Guid, the group it belongs to, and an optional
 * target object given as a nullable kind and I3D, plus an optional contact I3D.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.WebLinks;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WebLinks
{
    [DataContract]
    public class WebLinkDTO : BaseDTO
    {
        [DataMember]
        public Guid Guid { get; set; }
        [DataMember]
        public int WebLinkGroupI3D { get; set; }
        [DataMember]
        public int? ObjectI3D { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }
        [DataMember]
        public int? AccountAddressContactI3D { get; set; }
        /// <summary>
        /// The group is sent both as WebLinkGroupI3D and as this nested object. The group in turn
        /// lists WebLinkDTO items, so a link and its group can refer to each other.
        /// </summary>
        [DataMember]
        public WebLinkGroupDTO WebLinkGroupDTO { get; set; }
    }
}
