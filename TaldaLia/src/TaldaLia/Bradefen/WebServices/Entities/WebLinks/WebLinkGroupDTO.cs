/*
 * Describes a group of web links for transfer. It covers an optional attached object (nullable
 * kind and I3D), caption and description, forward and alternative links, an optional start and end
 * date, and an integer state. It also carries website content, a landing-page flag and the member
 * links themselves.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.WebLinks;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WebLinks
{
    [DataContract]
    public class WebLinkGroupDTO : BaseDTO
    {
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }
        [DataMember]
        public int? ObjectI3D { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public string ForwardToLink { get; set; }
        [DataMember]
        public string AlternativeLink { get; set; }
        /// <summary>
        /// StartDate and EndDate are both nullable, so either date can be left unset on its own.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public DateTime? EndDate { get; set; }
        [DataMember]
        public int State { get; set; }
        /// <summary>
        /// Each entry carries its own WebLinkGroupI3D and may also carry this group object back
        /// through WebLinkGroupDTO.
        /// </summary>
        [DataMember]
        public List<WebLinkDTO> WebLinks { get; set; }
        [DataMember]
        public string WebSiteContent { get; set; }
        [DataMember]
        public Guid Guid { get; set; }
        [DataMember]
        public bool IsLandingPage { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
