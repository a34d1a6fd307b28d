/*
 * Lightest layer of the page hierarchy, holding page metadata and plain text without the RTF body:
 * tree position, version, template link, display flags, a deletion flag and who created and
 * changed the page. DocumentationPageBase adds the RTF body, and the page classes add the
 * variables.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.Documentation;
using System;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class DocumentationPageOverview : BaseEntity
    {
        public virtual int RootI3D { get; set; }

        /// <summary>
        /// ParentType and ParentI3D are both nullable. Nothing here requires one to be set when the
        /// other is.
        /// </summary>
        public virtual Bradefen.Interfaces.DocuBoard.Documentation.DocumentationPageParentType? ParentType { get; set; }

        public virtual int? ParentI3D { get; set; }

        public virtual int Version { get; set; }

        /// <summary>
        /// IsTemplate and the nullable TemplateI3D are independent fields, and nothing here links
        /// them.
        /// </summary>
        public virtual bool IsTemplate { get; set; }

        public virtual int? TemplateI3D { get; set; }

        public virtual int SortOrder { get; set; }

        public virtual string Name { get; set; }

        public virtual bool NameAsHeader { get; set; }

        /// <summary>
        /// HideFooter and HideHeader are bool?, so each has an unset state besides true and false.
        /// NameAsHeader has no such state.
        /// </summary>
        public virtual bool? HideFooter { get; set; }

        public virtual bool? HideHeader { get; set; }

        public virtual string Category { get; set; }

        public virtual string Note { get; set; }

        public virtual string ContentPlainText { get; set; }

        /// <summary>
        /// Deletion is only a flag, so a deleted page still exists as an object.
        /// </summary>
        public virtual bool IsDeleted { get; set; }

        public virtual int CreatedByI3D { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.Documentation.CreatedByType CreatedByType { get; set; }

        /// <summary>
        /// The created and changed dates are non-nullable, so unassigned values are
        /// default(DateTime) and not null.
        /// </summary>
        public virtual DateTime CreatedDate { get; set; }

        public virtual int ChangedByI3D { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.Documentation.CreatedByType ChangedByType { get; set; }

        public virtual DateTime ChangedDate { get; set; }
    }
}
