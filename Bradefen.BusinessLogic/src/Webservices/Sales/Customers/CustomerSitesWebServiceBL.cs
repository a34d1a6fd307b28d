/*
 * Serves customer sites to remote clients. Reading delegates to CustomerSiteBL and maps the whole
 * Result, status included, to DTOs. Saving maps each DTO onto a loaded or new CustomerSite and
 * stamps the creator and the changer. The stamp is the web account when the user logged in with
 * one, otherwise the user, stored as a key plus a CreatedByType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Sales.Customers;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.Documentation;
using TaldaLia.Bradefen.WebServices.Entities.CustomerArea;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Customers;

namespace Bradefen.BusinessLogic.WebServices.Sales.Customers;

/// <summary>
/// The sites of customers for remote clients, read through <see cref="CustomerSiteBL"/>.
/// </summary>
public class CustomerSitesWebServiceBL : BaseBL
{
    public CustomerSitesWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<CustomerSiteDTO>>> GetCustomerSites(CustomerSiteFilter filter)
    {
        var result = await new CustomerSiteBL(Session).GetCustomerSites(filter);
        return ObjectMapper.Map<Result<List<CustomerSite>>, Result<List<CustomerSiteDTO>>>(result);
    }

    /// <summary>
    /// Saves each site; a new one is created by the user, every one is changed by him now (by his web account when
    /// he logged in with one).
    /// </summary>
    public async Task<Result<List<CustomerSiteDTO>>> SaveOrUpdateCustomerSites(List<CustomerSiteDTO> sites, LoggedInUser user)
    {
        var dao = Session.GetGenericDAO<CustomerSite>();
        // Without a user, the type falls back to User and the key to 0.
        var byType = user?.IsWebAccountLogin == true ? CreatedByType.Webaccount : CreatedByType.User;
        var byI3D = (user?.IsWebAccountLogin == true ? user.WebAccount.I3D : user?.UserI3D) ?? 0;
        var saved = new List<CustomerSiteDTO>();
        // A null list saves nothing and returns an empty success.
        foreach (var dto in sites ?? new List<CustomerSiteDTO>())
        {
            var site = dto.I3D > 0 ? await dao.GetById(dto.I3D) : null;
            // The creation stamp is captured before the mapping and written back after it, so
            // whatever the DTO carries in those fields is replaced. A new site takes the current
            // user and time.
            var created = site == null ? (byI3D, byType, DateTime.Now) : (site.CreatedByI3D, site.CreatedByType, site.CreatedDate);
            var isNew = site == null;
            site = ObjectMapper.Map(dto, site ?? new CustomerSite());
            // A new site gets I3D 0, even when the DTO sent a positive key that matched no site.
            if (isNew)
                site.I3D = 0;
            (site.CreatedByI3D, site.CreatedByType, site.CreatedDate) = created;
            site.ChangedByI3D = byI3D;
            site.ChangedByType = byType;
            site.ChangedDate = DateTime.Now;
            // Sites are saved one at a time in list order. The result holds each saved entity
            // mapped back to a DTO, one per input DTO.
            saved.Add(ObjectMapper.Map<CustomerSite, CustomerSiteDTO>(await dao.SaveOrUpdate(site)));
        }

        return Result<List<CustomerSiteDTO>>.AsSuccess(saved);
    }
}
