using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenIcons
{
    /// <summary>
    /// TypedDTO implementation for <see cref="BradefenIcon"/>
    /// </summary>
    [DataContract]
    public class BradefenIconDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the name
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Image
        /// </summary>
        [DataMember]
        public byte[] Image { get; set; }

        /// <summary>
        /// Gets or sets the category i3d
        /// </summary>
        [DataMember]
        public int? CategoryI3D { get; set; }
    }
}
