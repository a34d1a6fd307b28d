/*
 * Links one group to one right through their integer keys, with no navigation objects.
 */
namespace Bradefen.Data.Entities.Administration
{
    public class AppGroupRightAssignment : BaseEntity
    {
        public virtual int GroupI3D { get; set; }

        public virtual int RightI3D { get; set; }
    }

}
