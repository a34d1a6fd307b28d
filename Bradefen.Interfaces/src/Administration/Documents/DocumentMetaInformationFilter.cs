using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.Documents
{
    /// <summary>
    /// Filter for loading document meta informations
    /// </summary>
    [DataContract]
    public class DocumentMetaInformationFilter
    {
        /// <summary>
        /// Filters by the document meta information type
        /// </summary>
        [DataMember]
        public DocumentMetaInformationType? Type { get; set; }
        /// <summary>
        /// Filters by the document meta information value
        /// </summary>
        [DataMember]
        public string Value { get; set; }
    }
}
