/*
 * Ties one object to a deployable job. ObjectType gives the kind of object that ObjectI3D refers
 * to, so the two must be read together.
 */
using System.Runtime.Serialization;
using Bradefen.Common;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler
{
    [DataContract]
    public class PatchManagementDeployableJobAssignedObjectDTO : BaseDTO
    {
        [DataMember]
        public DeployableJobAssignedObjectType ObjectType { get; set; }
        [DataMember]
        public int ObjectI3D { get; set; }
        [DataMember]
        public int JobI3D { get; set; }
    }
}
