using Bradefen.Data.Entities.Administration;

namespace Bradefen.DAO.Mappings.Administration.Rights
{
    /// <summary>
    /// One application user in one group (table Sichmemb).
    /// </summary>
    public class AppUserMemberMaps : BaseMaps<AppUserMember>
    {
        public AppUserMemberMaps()
        {
            Table("Sichmemb");
            Map(m => m.GroupI3D).Column("Gruppe");
            Map(m => m.AppUserI3D).Column("Benutzer");
        }
    }
}
