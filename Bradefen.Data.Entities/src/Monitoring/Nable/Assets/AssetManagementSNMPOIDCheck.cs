/*
 * Defines one OID entry under an SNMP check. It holds the OID string, a parent reference, a type
 * and the device and job it belongs to.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementSNMPOIDCheck : BaseEntity
    {
        #region Properties

        /// <summary>
        /// The key of the SNMP check this OID belongs to.
        /// </summary>
        [DataMember]
        public int SNMPCheckI3D { get; set; }

        [DataMember]
        public string OID { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// The integer type and the SnmpTypeInfo object below are set separately, and nothing here
        /// keeps the two in step.
        /// </summary>
        [DataMember]
        public int SnmpType { get; set; }

        [DataMember]
        public SnmpTypeInfo SnmpTypeInfoName { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string JobName { get; set; }
        #endregion
    }
}
