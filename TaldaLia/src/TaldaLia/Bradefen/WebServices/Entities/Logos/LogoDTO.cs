using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Logos
{
    /// <summary>
    /// Represents a logo
    /// </summary>
    [DataContract]
    public class LogoDTO : BaseDTO
    {
        /// <summary>
        /// The i3d of the object
        /// </summary>
        [DataMember]
        public int ObjectI3D { get; set; }

        /// <summary>
        /// The object kind
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        /// <summary>
        /// The logo data
        /// </summary>
        [DataMember]
        public byte[] Data { get; set; }

        /// <summary>
        /// If it is the default logo
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }
    }
}
