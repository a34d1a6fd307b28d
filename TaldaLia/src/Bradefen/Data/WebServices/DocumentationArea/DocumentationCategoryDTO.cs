/*
 * Documentation category with a self-referencing Parent, a Global flag, a caption, an integer
 * Status, and created and changed audit fields.
 */
using System;
using Bradefen.Data.Entities.DocumentationArea;
using Bradefen.Data.WebServices.Administration.Employees;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocumentationArea
{
    public class DocumentationCategoryDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// Holds the whole parent category, so a chain of categories is serialized as nested
        /// objects.
        /// </summary>
        public DocumentationCategoryDTO Parent { get; set; }
        public Boolean Global { get; set; }
        public String Caption { get; set; }
        public Int32 Status { get; set; }
        public EmployeePreviewDTO CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// The created and changed versions are strings here, unlike the integer Version in
        /// DocumentationDTO.
        /// </summary>
        public String CreatedVersion { get; set; }
        public EmployeePreviewDTO ChangedBy { get; set; }
        public DateTime? ChangedDate { get; set; }
        public String ChangedVersion { get; set; }

        #endregion
    }
}
