using Bradefen.Interfaces.DocuBoard.AntiVirus;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// Antivirus policy exclusion object
    /// </summary>
    [DataContract]
    public class AssetManagementAntivirusPolicyExclusionDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the kind of exclusion
        /// </summary>
        [DataMember]
        public AssetManagementAntivirusPolicyExclusionKindEnum ExclusionKind { get; set; }

        /// <summary>
        /// Gets or sets the value of the exclusion
        /// </summary>
        [DataMember]
        public string Value { get; set; }
    }
}
