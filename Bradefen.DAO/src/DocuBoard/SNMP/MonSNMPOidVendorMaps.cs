using Bradefen.Data.Entities.DocuBoard.SNMP;

namespace Bradefen.DAO.Mappings.DocuBoard.SNMP;

/// <summary>
/// A vendor of SNMP devices: table MonSNMPOidVendors (statement AddTableMonSNMPOidVendors of update script 50454); its
/// columns carry the names of the properties.
/// </summary>
public class MonSNMPOidVendorMaps : BaseMaps<MonSNMPOidVendor>
{
    public MonSNMPOidVendorMaps()
    {
        Table("MonSNMPOidVendors");
        Map(x => x.ShortSign);
        Map(x => x.Name);
        Map(x => x.DefaulltComunity);
        Map(x => x.Comment).Length(int.MaxValue);
        Map(x => x.Image).Length(int.MaxValue);
    }
}
