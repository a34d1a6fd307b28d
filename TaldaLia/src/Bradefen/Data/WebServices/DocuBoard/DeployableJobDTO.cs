using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    /// <summary>
    /// The installation of a deployable package on a device at a given time.
    /// </summary>
    [DataContract]
    public class DeployableJobDTO : BaseDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int PackageI3D { get; set; }

        [DataMember]
        public DateTime InstallationTime { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public DateTime ModifiedDate { get; set; }
    }
}
