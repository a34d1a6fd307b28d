/*
 * One documentation entry for an object, identified by ObjectI3D and an integer ObjectKind, with
 * public and internal text, a caption, its category, a status, audit fields, an integer Version
 * and an optional DirectoryI3D.
 */
using System;
using Bradefen.Data.WebServices.Administration.Employees;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocumentationArea
{
    public class DocumentationDTO : BaseDTO
    {
        #region Properties

        public DocumentationCategoryDTO Category { get; set; }
        public Int32 ObjectI3D { get; set; }
        /// <summary>
        /// A plain Int32 rather than the BradefenObjectKindNumeric enum used by the
        /// asset-management DTOs.
        /// </summary>
        public Int32 ObjectKind { get; set; }
        public String PublicDocumentation { get; set; }
        public String InternalDocumentation { get; set; }
        public String Caption { get; set; }
        public Int32 Status { get; set; }
        public EmployeePreviewDTO CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public EmployeePreviewDTO ChangedBy { get; set; }
        public DateTime? ChangedDate { get; set; }
        public Int32 Version { get; set; }
        public Int32? DirectoryI3D { get; set; }

        #endregion
    }
}
