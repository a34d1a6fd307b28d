/*
 * Maps antivirus device information to the AntivirusDeviceInformation table, keyed by I3D, linking
 * a device id to its policy id, gateway start, version and product.
 */
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.DocuBoard.AntiVirus;

public class AntivirusDeviceInformationMaps : ClassMap<Data.Entities.DocuBoard.AntiVirus.AntivirusDeviceInformation>
{
    public AntivirusDeviceInformationMaps()
    {
        Table("AntivirusDeviceInformation");
        Id(x => x.I3D);

        Map(x => x.DeviceI3D).Not.Nullable();

        Map(x => x.LastGatewayStart).Not.Nullable();
        Map(x => x.PolicyI3D).Not.Nullable();
        Map(x => x.GDataVersion).Not.Nullable();
        // CustomType sets the NHibernate type that reads and writes this column, in place of the
        // default mapping for the property.
        Map(x => x.AVProduct).CustomType<AntivirusProduct>().Not.Nullable();
    }
}
