/*
 * Selects objects by kind and I3D; both are nullable, so either can be left unset.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Filter
{
    [DataContract]
    public class ObjectKindFilter
    {
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }

        [DataMember]
        public int? ObjectI3D { get; set; }
    }
}
