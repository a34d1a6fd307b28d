using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    /// <summary>
    /// A log entry of a deployable job; contract of the entity DeployablePackageLog.
    /// </summary>
    [DataContract]
    public class DeployablePackageLogDTO : BaseDTO
    {
        [DataMember]
        public int DeployableJobI3D { get; set; }

        [DataMember]
        public int LogType { get; set; }

        [DataMember]
        public string LogDescription { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }
    }
}
