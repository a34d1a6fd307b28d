/*
 * Maps the active antivirus device entity to the AntivirusActiveDevices table with NHibernate,
 * keyed by I3D, with every mapped property required.
 */
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.DocuBoard.AntiVirus;

public class AntivirusActiveDeviceMaps : ClassMap<Data.Entities.DocuBoard.AntiVirus.AntivirusActiveDevice>
{
    public AntivirusActiveDeviceMaps()
    {
        Table("AntivirusActiveDevices");
        Id(x => x.I3D);

        Map(x => x.CustomerI3D).Not.Nullable();
        Map(x => x.BusinessAccountI3D).Not.Nullable();
        Map(x => x.DeviceI3D).Not.Nullable();
        Map(x => x.Timestamp).Not.Nullable();

        // Like the columns above, this is declared NOT NULL, which generated schema and
        // NHibernate's nullability checks use.
        Map(x => x.WebContentControlActive).Not.Nullable();
    }
}
