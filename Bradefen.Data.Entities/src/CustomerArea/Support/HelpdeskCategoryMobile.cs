/*
 * A category with only the base fields; it lacks the parent, child list, skill assignments and
 * deactivation flag of HelpdeskCategory.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [Serializable]
    public class HelpdeskCategoryMobile : HelpdeskCategoryBase
    {
        #region Constructors
        public HelpdeskCategoryMobile()
        {
        }
        #endregion
    }
}
