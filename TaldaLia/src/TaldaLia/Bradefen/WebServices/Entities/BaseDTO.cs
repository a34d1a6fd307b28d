/*
 * Abstract data-contract base that gives derived transfer objects a serialized int identifier,
 * I3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities
{
    [DataContract]
    public abstract class BaseDTO
    {
        /// <summary>
        /// Identifier
        /// </summary>
        [DataMember]
        public int I3D { get; set; }
    }
}
