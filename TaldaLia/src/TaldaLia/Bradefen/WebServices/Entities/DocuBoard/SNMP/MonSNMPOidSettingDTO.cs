/*
 * Defines one SNMP OID setting for a device model: the OID to query, an optional from/to region, a
 * regex, and a comparison operator with OK, warning and error values. It also carries a function
 * with nested settings and a list of described return values.
 */
using Bradefen.Interfaces.DocuBoard.SNMP;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.SNMP
{
    [DataContract]
    public class MonSNMPOidSettingDTO : BaseDTO
    {

        public MonSNMPOidSettingDTO()
            : base()
        {
            // Both lists start empty for new instances. FunctionOidList holds further
            // MonSNMPOidSettingDTO objects, so settings can nest to any depth, and each level
            // creates its own empty lists.
            FunctionOidList = new List<MonSNMPOidSettingDTO>();
            ReturnValues = new List<MonSNMPOidSettingReturnValueDTO>();
        }

        #region columns

        [DataMember]
        public int MonSNMPOidDeviceI3D { get; set; }

        [DataMember]
        public MonSNMPOidTypeKind Type { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Oid { get; set; }

        /// <summary>
        /// The two region bounds below are transferred whatever this flag holds, so readers should
        /// check it before treating them as a range.
        /// </summary>
        [DataMember]
        public bool WithOidRegion { get; set; }

        [DataMember]
        public int OidRegionFrom { get; set; }

        [DataMember]
        public int OidRegionTo { get; set; }

        [DataMember]
        public string RegexExpression { get; set; }

        [DataMember]
        public MonSNMPCheckOperatorKind Operator { get; set; }

        [DataMember]
        public string OkValue { get; set; }

        [DataMember]
        public string WarningValue { get; set; }

        [DataMember]
        public string ErrorValue { get; set; }

        [DataMember]
        public string Function { get; set; }

        #endregion

        #region properties

        [DataMember]
        public List<MonSNMPOidSettingDTO> FunctionOidList { get; set; }

        [DataMember]
        public MonSNMPResultDataTypeKind ResultDataType { get; set; }

        [DataMember]
        public List<MonSNMPOidSettingReturnValueDTO> ReturnValues { get; set; }

        #endregion

    }
}
