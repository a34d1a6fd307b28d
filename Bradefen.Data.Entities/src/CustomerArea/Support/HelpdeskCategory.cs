/*
 * A helpdesk category that can form a tree through Parent and SubCategories, with skill
 * assignments attached.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [Serializable]
    public class HelpdeskCategory : HelpdeskCategoryBase
    {
        #region Constructors
        /// <summary>
        /// Creates both lists, so a new category starts with no children and no skills instead of
        /// null. Parent stays null, and nothing here sets a child's Parent when the child is added
        /// to SubCategories.
        /// </summary>
        public HelpdeskCategory()
        {
            SubCategories = new List<HelpdeskCategory>();
            SkillAssignments = new List<HelpdeskCategoryToSkillAssignment>();
        }
        #endregion

        #region Properties
        public virtual HelpdeskCategory Parent { get; set; }

        public virtual IList<HelpdeskCategory> SubCategories { get; set; }

        public virtual bool? IsDeactivated { get; set; }
        #endregion

        #region CollectionsLists

        public virtual IList<HelpdeskCategoryToSkillAssignment> SkillAssignments { get; set; }
        #endregion
    }
}
