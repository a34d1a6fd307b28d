using Bradefen.Data.Entities.Administration.Settings;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Administration.Settings
{
    /// <summary>
    /// An application setting (table ApplicationSettings, its columns as the temporary entity ApplicationSetting
    /// and the update scripts name them); the key is the setting's number.
    /// </summary>
    public class AppSettingMaps : ClassMap<AppSetting>
    {
        public AppSettingMaps()
        {
            Table("ApplicationSettings");
            Id(s => s.I3D).GeneratedBy.Assigned();
            Map(s => s.Text).Column("Description");
            Map(s => s.Value).Column("ValueInt").Nullable();
            Map(s => s.ValueText).Column("ValueText").Nullable();
            Map(s => s.LargeValueText).Column("ValueLargeText").Length(int.MaxValue).Nullable();
            Map(s => s.ValueDecimal).Column("ValueDecimal").Nullable();
        }
    }
}
