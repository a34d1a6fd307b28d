/*
 * Summary of a documentation page without its RTF or HTML content: its position (root, optional
 * parent and parent type, sort order), version and template link, display options, category, note,
 * plain-text content, deletion flag, and who created and last changed it with the time of each.
 * DocumentationPageDTO derives from it to add the full content.
 */
using Bradefen.Interfaces.DocuBoard.Documentation;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation
{
    [DataContract]
    public class DocumentationPageOverviewDTO : BaseDTO
    {
        [DataMember]
        public int RootI3D { get; set; }
        [DataMember]
        public DocumentationPageParentType? ParentType { get; set; }
        [DataMember]
        public int? ParentI3D { get; set; }
        [DataMember]
        public int Version { get; set; }
        [DataMember]
        public bool IsTemplate { get; set; }
        [DataMember]
        public int? TemplateI3D {  get; set; }
        [DataMember]
        public int SortOrder { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool NameAsHeader {  get; set; }
        /// <summary>
        /// HideFooter and HideHeader are nullable, unlike NameAsHeader, so they can stay unset
        /// instead of false.
        /// </summary>
        [DataMember]
        public bool? HideFooter { get; set; }
        [DataMember]
        public bool? HideHeader { get; set; }
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public string Note { get; set; }
        [DataMember]
        public string ContentPlainText { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
        [DataMember]
        public int CreatedByI3D { get; set; }
        [DataMember]
        public CreatedByType CreatedByType { get; set; }
        /// <summary>
        /// CreatedDate and ChangedDate are non-nullable, so an unassigned value is
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }
        [DataMember]
        public int ChangedByI3D { get; set; }
        [DataMember]
        public CreatedByType ChangedByType { get; set; }
        [DataMember]
        public DateTime ChangedDate { get; set; }
    }

}
