using Bradefen.Interfaces.DirectNow;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DirectNow
{
    /// <summary>
    /// Search result preview for direct now search queries
    /// </summary>
    [DataContract]
    public class DirectNowSearchResultPreviewDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the name of the search result
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the customer's ID
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the customer's name (Main account)
        /// </summary>
        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// Gets the customer site name
        /// </summary>
        [DataMember]
        public string CustomerSiteName { get; set; }

        /// <summary>
        /// Gets or sets the type of search result
        /// </summary>
        [DataMember]
        public DirectNowIdentifier Type { get; set; }
    }
}
