using Bradefen.Data.Entities.WinUpdate.Policy;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;

namespace Bradefen.DAO.Mappings.WinUpdate;

/// <summary>
/// Table WindowsUpdatePolicies as update script 50747 creates it, with Priority (script 50748); script 50774 widens
/// Name to 2048 characters and lets it be null.
/// </summary>
public class WindowsUpdatePolicyMaps : ClassMap<WindowsUpdatePolicy>
{
    public WindowsUpdatePolicyMaps()
    {
        Table("WindowsUpdatePolicies");
        Id(x => x.I3D);
        Map(x => x.Name).Length(2048).Nullable();
        Map(x => x.Priority).Not.Nullable();
        Map(x => x.Setting).CustomType<PatchSetting>().Not.Nullable();
    }
}
