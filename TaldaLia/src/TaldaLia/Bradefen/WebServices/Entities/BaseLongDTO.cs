/*
 * Abstract data-contract base like BaseDTO, except that its serialized I3D identifier is a 64-bit
 * long.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities
{
    [DataContract]
    public abstract class BaseLongDTO
    {
        /// <summary>
        /// Identifier
        /// </summary>
        [DataMember]
        public long I3D { get; set; }
    }
}
