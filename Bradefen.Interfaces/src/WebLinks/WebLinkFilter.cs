/*
 * Filter for web links by a group I3D list or a nullable Guid; the property named Guid shares its
 * type's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.WebLinks
{
    [DataContract]
    public class WebLinkFilter
    {
        [DataMember]
        public List<int> WebLinkGroupI3Ds { get; set; }
        [DataMember]
        public Guid? Guid { get; set; }
    }
}
