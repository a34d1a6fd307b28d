/*
 * Maps an SNMP settings entity of a customer onto table
 * CustomerSiteSpecialDeviceSNMPConfigurations, with I3D as identifier and columns named after the
 * properties.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// Table CustomerSiteSpecialDeviceSNMPConfigurations as update script 50758 creates it, with IsChecked (script 50760).
/// </summary>
public class CustomerSiteSpecialDeviceSNMPConfigurationsMaps : ClassMap<CustomerSiteSpecialDeviceSNMPConfigurations>
{
    public CustomerSiteSpecialDeviceSNMPConfigurationsMaps()
    {
        Table("CustomerSiteSpecialDeviceSNMPConfigurations");
        Id(x => x.I3D);
        Map(x => x.CustomerI3D).Not.Nullable();
        // Only CustomerI3D and IsChecked are required; the site, both range ends and the community
        // string may be empty.
        Map(x => x.CustomerSiteI3D).Nullable();
        Map(x => x.IPRangeStart).Length(512).Nullable();
        Map(x => x.IPRangeEnd).Length(512).Nullable();
        Map(x => x.CommunityString).Length(512).Nullable();
        Map(x => x.IsChecked).Not.Nullable();
    }
}
