using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenNexus
{
    /// <summary>
    /// TypedDTO implementation for <see cref="Bradefen.Interfaces.BradefenNexusSettings"/>
    /// </summary>
    [DataContract]
    public class BradefenNexusSettingsDTO
    {
        /// <summary>
        /// Gets or sets the url to bradefen nexus
        /// </summary>
        [DataMember]
        public string BradefenNexusUrl { get; set; }
    }
}
