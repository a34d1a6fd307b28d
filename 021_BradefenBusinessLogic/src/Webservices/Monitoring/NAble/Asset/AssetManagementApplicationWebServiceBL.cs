using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The applications installed on the devices, over all devices.
/// </summary>
public class AssetManagementApplicationWebServiceBL : BaseBL
{
    public AssetManagementApplicationWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Each application (name and publisher) once, with the number of installations.
    /// </summary>
    public async Task<IList<AssetManagementApplicationLiteDTO>> GetAllApplications()
    {
        var applications = await Session.GetGenericDAO<AssetManagementApplication>().Query()
            .GroupBy(a => new { a.DisplayName, a.Publisher })
            .Select(g => new { g.Key.DisplayName, g.Key.Publisher, Count = g.Count() })
            .ToListAsync();

        return applications
            .Select(a => new AssetManagementApplicationLiteDTO { DisplayName = a.DisplayName, Publisher = a.Publisher, Count = a.Count })
            .ToList();
    }

    /// <summary>
    /// Each application (name, publisher and version) once.
    /// </summary>
    public async Task<Result<List<AssetManagementApplicationMediumDTO>>> GetAllApplicationsMediumDistinct()
    {
        var applications = await Session.GetGenericDAO<AssetManagementApplication>().Query()
            .Select(a => new { a.DisplayName, a.Publisher, a.Version })
            .Distinct()
            .ToListAsync();

        return Result<List<AssetManagementApplicationMediumDTO>>.AsSuccess(applications
            .Select(a => new AssetManagementApplicationMediumDTO { DisplayName = a.DisplayName, Publisher = a.Publisher, Version = a.Version })
            .ToList());
    }
}
