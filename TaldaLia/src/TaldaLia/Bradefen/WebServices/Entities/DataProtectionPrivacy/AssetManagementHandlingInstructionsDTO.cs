using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataProtectionPrivacy
{
    /// <summary>
    /// A DTO class for AssetManagementHandlingInstructionsDTO.
    /// </summary>
    [DataContract]
    public class AssetManagementHandlingInstructionsDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the associated customer
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the name of the handling instruction
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description of the handling instruction
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the name of the attached file
        /// </summary>
        [DataMember]
        public string DocumentName { get; set; }

        /// <summary>
        /// Gets or sets the size of the attached file
        /// </summary>
        [DataMember]
        public int? DocumentSize { get; set; }
    }
}
