/*
 * A reusable solution text for helpdesk tickets, kept in plain and rich-text form. It is filed
 * under up to three categories and stamped with the employees who created it and last changed it.
 */
using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [Serializable]
    public class HelpdeskSolution : PersistedEntity
    {
        #region Properties
        public virtual int I3D { get; set; }

        public virtual int Number { get; set; }

        public virtual string Caption { get; set; }

        public virtual string Solution { get; set; }

        public virtual string SolutionRichtext { get; set; }

        public virtual HelpdeskCategory MainCategory { get; set; }

        public virtual HelpdeskCategory SubCategory1 { get; set; }

        public virtual HelpdeskCategory SubCategory2 { get; set; }

        public virtual bool ForAll { get; set; }

        public virtual EmployeeCompact ChangedFrom { get; set; }

        /// <summary>
        /// Non-nullable, so an instance whose CreatedDate is never set holds DateTime.MinValue.
        /// </summary>
        public virtual DateTime CreatedDate { get; set; }

        public virtual EmployeeCompact CreatedFrom { get; set; }

        public virtual int State { get; set; }
        #endregion
    }
}
