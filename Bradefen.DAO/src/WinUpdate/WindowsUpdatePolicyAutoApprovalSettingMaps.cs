/*
 * Maps a policy's auto-approval rules, linked to the policy by the plain key PolicyI3D. There is
 * one required enum value per severity level, stored as an integer, and each level has an optional
 * minimum age in days.
 */
using Bradefen.Data.Entities.WinUpdate.Policy;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;

namespace Bradefen.DAO.Mappings.WinUpdate;

/// <summary>
/// Table WindowsUpdatePolicyAutoApprovalSettings as update script 50747 creates it.
/// </summary>
public class WindowsUpdatePolicyAutoApprovalSettingMaps : ClassMap<WindowsUpdatePolicyAutoApprovalSetting>
{
    public WindowsUpdatePolicyAutoApprovalSettingMaps()
    {
        Table("WindowsUpdatePolicyAutoApprovalSettings");
        Id(x => x.I3D);
        Map(x => x.PolicyI3D).Not.Nullable();
        Map(x => x.UpdateOffice).Not.Nullable();
        // All five level columns share the same enum type and must be set.
        Map(x => x.Critical).CustomType<AutoApprovalSettings>().Not.Nullable();
        Map(x => x.Important).CustomType<AutoApprovalSettings>().Not.Nullable();
        Map(x => x.Moderate).CustomType<AutoApprovalSettings>().Not.Nullable();
        Map(x => x.Low).CustomType<AutoApprovalSettings>().Not.Nullable();
        Map(x => x.Other).CustomType<AutoApprovalSettings>().Not.Nullable();
        // The MinAgeDays columns may be null and follow the same order of levels as the settings
        // above.
        Map(x => x.CriticalMinAgeDays).Nullable();
        Map(x => x.ImportantMinAgeDays).Nullable();
        Map(x => x.ModerateMinAgeDays).Nullable();
        Map(x => x.LowMinAgeDays).Nullable();
        Map(x => x.OtherMinAgeDays).Nullable();
    }
}
