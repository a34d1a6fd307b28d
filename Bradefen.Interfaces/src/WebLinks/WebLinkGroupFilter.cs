/*
 * Filter for web link groups by their own I3Ds, by object I3Ds with an optional
 * BradefenObjectKindNumeric kind, or by a nullable Guid.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.WebLinks
{
    [DataContract]
    public class WebLinkGroupFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }
        [DataMember]
        public List<int> ObjectI3Ds { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }
        [DataMember]
        public Guid? Guid { get; set; }
    }
}
