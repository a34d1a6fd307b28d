/*
 * Holds the fields shared by HelpdeskCategory and HelpdeskCategoryMobile. State is a plain int
 * that defaults to 0, while Number and IsPrivate are nullable.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [Serializable]
    public class HelpdeskCategoryBase : BaseEntity
    {
        #region Constructors
        public HelpdeskCategoryBase()
        {
        }
        #endregion

        #region Properties
        public virtual int State { get; set; }

        public virtual int? Number { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual bool? IsPrivate { get; set; }
        #endregion
    }
}
