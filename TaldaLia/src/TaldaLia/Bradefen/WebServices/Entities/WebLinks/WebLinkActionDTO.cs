/*
 * Carries one action attached to a web link group across the data contract. It holds the action's
 * kind, its group's I3D, an options string, and a completion flag with a nullable completion time.
 */
using Bradefen.Interfaces.WebLinks;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WebLinks
{
    /// <summary>
    /// DoneDate is nullable and set separately from Done, so the two values are not tied to each
    /// other by this type.
    /// </summary>
    [DataContract]
    public class WebLinkActionDTO : BaseDTO
    {
        [DataMember]
        public WebLinkActionType Type { get; set; }
        [DataMember]
        public int WebLinkGroupI3D { get; set; }
        [DataMember]
        public string Options { get; set; }
        [DataMember]
        public bool Done { get; set; }
        [DataMember]
        public DateTime? DoneDate { get; set; }
    }
}
