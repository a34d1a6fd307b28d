using Bradefen.Data.Entities.ChangeTracking;
using Bradefen.Interfaces;

namespace Bradefen.DAO.Mappings.ChangeTracking;

/// <summary>
/// A recorded change of an object's property: table ChangeLog (the statement names ChangeLogAlterColumn* of its update
/// scripts); columns after the properties, the user as AppUserI3D (chosen here).
/// </summary>
public class ChangeLogMaps : BaseMaps<ChangeLog>
{
    public ChangeLogMaps()
    {
        Table("ChangeLog");
        Map(x => x.ObjectI3D);
        Map(x => x.ObjectKind).CustomType<BradefenObjectKindNumeric>();
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.DisplayName).Length(int.MaxValue);
        Map(x => x.Date);
        Map(x => x.OldValue).Length(int.MaxValue);
        Map(x => x.NewValue).Length(int.MaxValue);
        Map(x => x.Property).Length(int.MaxValue);
        References(x => x.AppUser).Column("AppUserI3D").NotFound.Ignore().Nullable();
    }
}
