/*
 * Holds only a skill group value and has no reference back to a category. Its owner is known only
 * through the SkillAssignments list that holds it.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    public class HelpdeskCategoryToSkillAssignment : BaseEntity
    {
        #region Constructors
        public HelpdeskCategoryToSkillAssignment()
        {
        }
        #endregion

        #region Properties
        public virtual int SkillGroupI3D { get; set; }
        #endregion
    }
}
