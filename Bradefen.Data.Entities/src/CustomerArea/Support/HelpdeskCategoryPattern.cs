/*
 * Stores a described combination of up to three category levels as nullable ints, with plain int
 * State and Kind values that default to 0.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    public class HelpdeskCategoryPattern : BaseEntity
    {
        #region Constructors
        public HelpdeskCategoryPattern()
        {
        }
        #endregion

        #region Properties
        public virtual string Description { get; set; }

        public virtual int? MainCategoryI3D { get; set; }

        public virtual int? SubCategory1I3D { get; set; }

        public virtual int? SubCategory2I3D { get; set; }

        public virtual int State { get; set; }

        public virtual int Kind { get; set; }
        #endregion
    }
}
