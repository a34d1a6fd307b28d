/*
 * Describes one Windows update for an asset: its title, categories, last deployment change time
 * and MSRC severity as free text. The update has two identifiers, a Guid UpdateId and a string KB
 * article id.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset
{
    [DataContract]
    public class AssetWindowsUpdateDTO : BaseDTO
    {
        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new instance does not return null here until something
        /// replaces the list.
        /// </summary>
        [DataMember]
        public List<WindowsUpdateCategoryDTO> UpdateCategories { get; set; } = new();

        [DataMember]
        public DateTime LastDeploymentChangeTime { get; set; }

        [DataMember]
        public string MsrcSeverity { get; set; }

        [DataMember]
        public Guid UpdateId { get; set; }
        
        /// <summary>
        /// The KB article ID of the update
        /// </summary>
        [DataMember]
        public string KBArticleId { get; set; }
    }
}
