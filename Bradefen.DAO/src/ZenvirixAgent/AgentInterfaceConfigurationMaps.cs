/*
 * Tells NHibernate, through a FluentNHibernate class map, how to load and save agent interface
 * configuration rows: table name, I3D identifier and each column's null rule, with column names
 * taken from the property names.
 */
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.ZenvirixAgent;

public class AgentInterfaceConfigurationMaps : ClassMap<Data.Entities.ZenvirixAgent.AgentInterfaceConfiguration>
{
    public AgentInterfaceConfigurationMaps()
    {
        Table("AgentInterfaceConfiguration");
        Id(x => x.I3D);
        Map(x => x.CustomerI3D).Not.Nullable();
        // The site reference is the only nullable column, so a row can name a customer without
        // naming a site.
        Map(x => x.CustomerSiteI3D).Nullable();
        // Every display flag from here down is declared NOT NULL, so a saved entity must carry a
        // value for each one.
        Map(x => x.ShowAgent).Not.Nullable();
        Map(x => x.ShowYourDevice).Not.Nullable();
        Map(x => x.SubItemHardware).Not.Nullable();
        Map(x => x.SubItemSoftware).Not.Nullable();
        Map(x => x.ShowBirdSize).Not.Nullable();
        Map(x => x.ShowTools).Not.Nullable();
        Map(x => x.ShowSoftware).Not.Nullable();
        Map(x => x.SubItemTasks).Not.Nullable();
        Map(x => x.SubItemWindowsUpdates).Not.Nullable();
        Map(x => x.SubItemKiosk).Not.Nullable();
        Map(x => x.ShowRemoteMaintenance).Not.Nullable();
        Map(x => x.ShowRequestsAndSupport).Not.Nullable();
        Map(x => x.SubItemSupport).Not.Nullable();
        Map(x => x.SubItemInvoices).Not.Nullable();
        Map(x => x.ShowContact).Not.Nullable();
        Map(x => x.DisableWebRightValidation).Not.Nullable();
    }
}
