using Bradefen.Data.Entities.DocuBoard.AntiVirus;

namespace Bradefen.DAO.Mappings.DocuBoard.AntiVirus;

/// <summary>
/// A customer's account with the antivirus vendor. Names chosen here: table GDataBusinessAccounts after the GData tables
/// beside it, columns after the properties.
/// </summary>
public class GDataBusinessAccountMaps : BaseMaps<GDataBusinessAccount>
{
    public GDataBusinessAccountMaps()
    {
        Table("GDataBusinessAccounts");
        Map(x => x.CustomerI3D);
        Map(x => x.Title);
        Map(x => x.FirstName);
        Map(x => x.LastName);
        Map(x => x.EMail);
        Map(x => x.Phone);
        Map(x => x.Company);
        Map(x => x.TaxId);
        Map(x => x.Zip);
        Map(x => x.City);
        Map(x => x.Country);
        Map(x => x.Street);
        Map(x => x.AddressSuffix);
        Map(x => x.IsDisabled);
        Map(x => x.UserName);
        Map(x => x.Password);
        Map(x => x.ReferenceNumber);
    }
}
