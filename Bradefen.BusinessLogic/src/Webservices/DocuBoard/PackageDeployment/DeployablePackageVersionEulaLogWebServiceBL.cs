using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment;

/// <summary>
/// The log of a user accepting or declining the licence text of a package version.
/// </summary>
public class DeployablePackageVersionEulaLogWebServiceBL : BaseBL
{
    public DeployablePackageVersionEulaLogWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Writes one log entry with the package's name, the version and the user, stamped now.
    /// </summary>
    public async Task<Result> CreateVersionEulaLog(int packageI3D, bool eulaAccepted, string versionName, string versionNumber, AppUser user)
    {
        var package = await Session.GetGenericDAO<DeployablePackage>().GetById(packageI3D);
        if (package == null)
        {
            return Result.AsError($"Package {packageI3D} not found");
        }

        await Session.GetGenericDAO<DeployablePackageVersionEulaLog>().Save(new DeployablePackageVersionEulaLog
        {
            PackageName = package.PackageName,
            VersionName = versionName,
            VersionNumber = versionNumber,
            TimeStamp = DateTime.Now,
            EulaAccepted = eulaAccepted,
            AcceptFromPersonalI3D = user.I3D,
        });
        return Result.AsSuccess();
    }
}
