/*
 * Filter for SNMP check status reports by device, check type and status.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementSnmpCheckStatusReportFilter
    {
        #region Properties

        [DataMember, DefaultValue(0)]
        public virtual int DeviceI3D { get; set; }

        [DataMember, DefaultValue(0)]
        public virtual int CheckTypeI3D { get; set; }

        /// <summary>
        /// Unlike the two keys above, this property carries no DefaultValue marker, yet all three
        /// still start at 0.
        /// </summary>
        [DataMember]
        public virtual int CheckStatusID { get; set; }

        #endregion
    }
}
