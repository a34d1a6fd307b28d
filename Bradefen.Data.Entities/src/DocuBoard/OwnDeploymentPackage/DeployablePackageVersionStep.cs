/*
 * One step of a package version, with a name, its position by StepOrder, a step kind and step
 * settings held as a JSON string.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.Data.Entities.DocuBoard.OwnDeploymentPackage
{
    public class DeployablePackageVersionStep : BaseEntity
    {
        public virtual string StepName { get; set; }

        public virtual int PackageVersionI3D { get; set; }

        /// <summary>
        /// Nothing here keeps StepOrder unique within a version.
        /// </summary>
        public virtual int StepOrder { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.PackageDeployment.DeployablePackageStepKind StepKind { get; set; }

        public virtual string StepJson { get; set; }
    }
}
