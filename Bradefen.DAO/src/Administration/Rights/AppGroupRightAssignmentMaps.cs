using Bradefen.Data.Entities.Administration;

namespace Bradefen.DAO.Mappings.Administration.Rights
{
    /// <summary>
    /// One right of one group (table Sichtrus).
    /// </summary>
    public class AppGroupRightAssignmentMaps : BaseMaps<AppGroupRightAssignment>
    {
        public AppGroupRightAssignmentMaps()
        {
            Table("Sichtrus");
            Map(a => a.GroupI3D).Column("Gruppe");
            Map(a => a.RightI3D).Column("Recht");
        }
    }
}
