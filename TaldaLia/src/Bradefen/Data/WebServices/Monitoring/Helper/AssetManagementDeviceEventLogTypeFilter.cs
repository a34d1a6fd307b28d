using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceEventLogTypeFilter
    {
        /// <summary>
        /// Get or set I3D
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public virtual List<int> I3Ds { get; set; }

        /// <summary>
        /// get or set device id
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        public virtual int DeviceI3D { get; set; }

        /// <summary>
        /// get or set EventLogType
        /// N=None , I=Information , A=Warning , E=Error , S=SeccessAudit , F=FailureAudit , C=Critical
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public string EventLogType { get; set; }
    }
}
