/*
 * Carries one SNMP check for a device: the target address and community string, a file name and
 * description, the OID to read, a comparison operator, and the values for ok, warning and error.
 */
using Bradefen.Data.WebServices.Monitoring;
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    /// <summary>
    /// Unlike most siblings, this contract has no BaseDTO base and no xmlUrl template.
    /// </summary>
    [DataContract]
    public class MonOldSnmpCheckDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public string CheckIpAddress { get; set; }

        [DataMember]
        public string CommunityString { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Oid { get; set; }

        [DataMember]
        public SnmpOperatorTypes Operator { get; set; }

        /// <summary>
        /// All three threshold values are strings, so numeric thresholds travel as text alongside
        /// the typed Operator.
        /// </summary>
        [DataMember]
        public string OkValue { get; set; }

        [DataMember]
        public string WarningValue { get; set; }

        [DataMember]
        public string ErrorValue { get; set; }
    }
}
