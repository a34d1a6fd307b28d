/*
 * Maps the BitdefenderCompany entity to the BitdefenderCompanies table and declares both the
 * customer reference and the company identifier non-nullable.
 */
using Bradefen.Data.Entities.DocuBoard.AntiVirus.Bitdefender;

namespace Bradefen.DAO.Mappings.DocuBoard.AntiVirus.Bitdefender;

public class BitdefenderCompanyMap : BaseMaps<BitdefenderCompany>
{
    public BitdefenderCompanyMap()
    {
        Table("BitdefenderCompanies");
        Map(x => x.CustomerI3D).Not.Nullable();
        Map(m => m.CompanyId).Not.Nullable();
    }
}
