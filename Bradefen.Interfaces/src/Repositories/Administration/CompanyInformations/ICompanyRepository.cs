/*
 * Loads company preview records matching a CompanyFilter, returned as an IList.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.Administration.CompanyInformations;

namespace Bradefen.Interfaces.Repositories.Administration.CompanyInformations
{
    public interface ICompanyRepository : IBaseRepository
    {
        IList<ICompanyPreview> LoadCompanies(CompanyFilter filter);
    }
}
