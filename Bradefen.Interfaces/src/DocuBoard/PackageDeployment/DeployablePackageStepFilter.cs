/*
 * Carries selection criteria for deployable package steps as a data contract. Both I3D lists are
 * null until a caller assigns them, and WithConditions is false until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    [DataContract]
    // ReSharper disable once InconsistentNaming
    public class DeployablePackageStepFilter
    {
        [DataMember]
        public List<int> I3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> PackageVersionI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public bool WithConditions
        {
            get;
            set;
        }
    }
}
