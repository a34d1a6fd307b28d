/*
 * Criteria for querying documentation pages by ids, roots, parents and parent type, versions,
 * template flag, deletion flag, search text, recursion and format.
 */
using Bradefen.Interfaces.DocuBoard.Documentation;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation
{
    [DataContract]
    public class DocumentationPageFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }
        [DataMember]
        public List<int> RootI3Ds { get; set; }
        [DataMember]
        public DocumentationPageParentType? ParentType { get; set; }
        [DataMember]
        public bool? WithoutParentType { get; set; }
        [DataMember]
        public List<int> ParentI3Ds { get; set; }
        [DataMember]
        public List<int> Versions { get; set; }
        [DataMember]
        public bool? IsTemplate { get; set; }
        /// <summary>
        /// The initializer runs only when the filter is constructed in code; DataContractSerializer
        /// does not run it on deserialization, so a received filter lacking this member holds null
        /// here.
        /// </summary>
        [DataMember]
        public bool? IsDeleted { get; set; } = false;
        [DataMember]
        public string SearchText { get; set; }
        [DataMember]
        public bool? LoadRecursive { get; set; }
        [DataMember]
        public DocumentationPageFormat? Format { get; set; }
    }
}
