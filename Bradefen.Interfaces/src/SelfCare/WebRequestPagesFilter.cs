/*
 * Data contract for selecting web request pages by id list, an optional page Guid and nullable
 * Active and Published flags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SelfCare
{
    [DataContract]
    public class WebRequestPagesFilter
    {
        [DataMember]
        public List<int> WebRequestPageI3Ds { get; set; }

        /// <summary>
        /// Nullable here, unlike the non-nullable Guid in WebFormRequest.
        /// </summary>
        [DataMember]
        public Guid? Guid { get; set; }

        [DataMember]
        public bool? Active { get; set; }

        [DataMember]
        public bool? Published { get; set; }
    }
}
