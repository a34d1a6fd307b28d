using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.CustomerArea;

namespace Bradefen.BusinessLogic.Sales.Customers
{
    /// <summary>
    /// The sites (locations) of customers.
    /// </summary>
    public class CustomerSiteBL : BaseBL
    {
        public CustomerSiteBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The sites of the filter's customers and with the filter's site ids (each when given);
        /// deleted sites only with ShowDeleted.
        /// </summary>
        public async Task<Result<List<CustomerSite>>> GetCustomerSites(CustomerSiteFilter filter)
        {
            var customerI3Ds = filter?.CustomerI3Ds?.ToList() ?? new List<int>();
            var siteI3Ds = filter?.SiteI3Ds?.ToList() ?? new List<int>();
            var showDeleted = filter?.ShowDeleted ?? false;
            var sites = await Session.GetGenericDAO<CustomerSite>().GetList(x =>
                (customerI3Ds.Count == 0 || customerI3Ds.Contains(x.CustomerI3D)) &&
                (siteI3Ds.Count == 0 || siteI3Ds.Contains(x.I3D)) &&
                (showDeleted || !x.IsDeleted));
            return Result<List<CustomerSite>>.AsSuccess(sites.ToList());
        }

        /// <summary>
        /// The devices no longer belong to a site of their customer.
        /// </summary>
        public async Task<Result> RemoveCustomerSiteFromDevice(List<int> deviceI3Ds, LoggedInUser user)
        {
            if (deviceI3Ds == null || deviceI3Ds.Count == 0)
                return Result.AsSuccess();

            var dao = Session.GetGenericDAO<AssetManagementDevice>();
            foreach (var device in await dao.GetList(x => deviceI3Ds.Contains(x.I3D) && x.CustomerSiteI3D != null))
            {
                device.CustomerSiteI3D = null;
                await dao.SaveOrUpdate(device);
            }

            return Result.AsSuccess();
        }
    }
}
