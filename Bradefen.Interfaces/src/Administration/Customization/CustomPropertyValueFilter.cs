using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.Customization
{
    /// <summary>
    /// Filters CustomValues of Objects
    /// </summary>
    [DataContract]
    public class CustomPropertyValueFilter
    {
        /// <summary>
        /// Filter by I3D of Object
        /// </summary>
        [DataMember]
        public int? I3D { get; set; }

        /// <summary>
        /// Filter by I3D of CustomProperty
        /// </summary>
        [DataMember]
        public int? CustomPropertyI3D { get; set; }

        /// <summary>
        /// Filter By I3D of ObjectI3D
        /// </summary>
        [DataMember]
        public int? ObjectI3D { get; set; }

        /// <summary>
        /// Filter By BradefenObjectKind
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }

        /// <summary>
        /// Filter By ObjectI3D's
        /// </summary>
        [DataMember]
        public List<int> ObjectI3Ds { get; set; }
    }
}
