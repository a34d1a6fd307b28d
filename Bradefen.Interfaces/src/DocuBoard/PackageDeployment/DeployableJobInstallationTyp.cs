/*
 * Chooses which version a deployable job installs, numbered implicitly 0 to 2.
 */
namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    public enum DeployableJobInstallationTyp
    {
        SpecificVersion, NewestVersion, PatchManagement
    }
}
