using Bradefen.Data.Entities.DocuBoard.SNMP;

namespace Bradefen.DAO.Mappings.DocuBoard.SNMP;

/// <summary>
/// An SNMP device model of a vendor: table MonSNMPOidDevices (statement AddTableMonSNMPOidDevices of update script 50454);
/// its columns carry the names of the properties.
/// </summary>
public class MonSNMPOidDeviceMaps : BaseMaps<MonSNMPOidDevice>
{
    public MonSNMPOidDeviceMaps()
    {
        Table("MonSNMPOidDevices");
        Map(x => x.MonSNMPOidVendorI3D);
        Map(x => x.ShortSign);
        Map(x => x.Name);
        Map(x => x.Comment).Length(int.MaxValue);
        Map(x => x.Image).Length(int.MaxValue);
    }
}
