/*
 * A condition that limits a package version or one of its steps by operating system, architecture,
 * PowerShell version, a file state at a path and a registry state at a path.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.Data.Entities.DocuBoard.OwnDeploymentPackage
{
    public class DeployablePackageVersionCondition : BaseEntity
    {
        /// <summary>
        /// Both links are nullable, so a condition can refer to a version, a step, both or neither.
        /// Nothing here forces exactly one.
        /// </summary>
        public virtual int? PackageVersionI3D { get; set; }

        public virtual int? PackageStepI3D { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.PackageDeployment.DeployablePackageOSVersion OSVersions { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.PackageDeployment.DeployableVersionArchitecture Architecture { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.PackageDeployment.DeployablePackagePSVersion PowershellVersions { get; set; }

        /// <summary>
        /// FileState and RegistryState share one enum type, so file and registry checks use the
        /// same set of states, each paired with its own path string.
        /// </summary>
        public virtual Bradefen.Interfaces.DocuBoard.PackageDeployment.DeployablePackageConditionState FileState { get; set; }

        public virtual string FilePath { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.PackageDeployment.DeployablePackageConditionState RegistryState { get; set; }

        public virtual string RegistryPath { get; set; }
    }
}
