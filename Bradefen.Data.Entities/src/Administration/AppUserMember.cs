/*
 * Links one user to one group through their integer keys.
 */
namespace Bradefen.Data.Entities.Administration
{
    public class AppUserMember : BaseEntity
    {
        public virtual int GroupI3D { get; set; }

        public virtual int AppUserI3D { get; set; }
    }

}
