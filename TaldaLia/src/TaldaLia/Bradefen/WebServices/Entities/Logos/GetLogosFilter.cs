/*
 * Data contract with filter criteria for fetching logos: explicit identifiers, an object
 * identifier and kind, and a switch to return only default logos.
 */
using Bradefen.Interfaces;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Logos
{
    [DataContract]
    public class GetLogosFilter
    {
        [DataMember]
        public IList<int> I3Ds { get; set; }
        [DataMember]
        public int? ObjectI3D { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }
        [DataMember]
        public bool OnlyDefault { get; set; }
    }
}
