/*
 * Links a scheduled job to one object. ObjectType says what kind of object the ObjectI3D number
 * refers to.
 */
using Bradefen.Common;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler
{
    public class PatchManagementDeployableJobAssignedObject : BaseEntity
    {
        public virtual Bradefen.Common.DeployableJobAssignedObjectType ObjectType { get; set; }

        public virtual int ObjectI3D { get; set; }

        public virtual int JobI3D { get; set; }
    }
}
