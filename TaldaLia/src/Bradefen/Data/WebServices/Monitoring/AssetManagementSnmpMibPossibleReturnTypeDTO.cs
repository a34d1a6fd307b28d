/*
 * Pairs a return-value string with its description for the OID named by SnmpOidI3D. The MIB OID
 * detail, MIB overview and check overview types each hold a list of these.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSnmpMibPossibleReturnTypeDTO : BaseDTO
    {
        [DataMember]
        public int SnmpOidI3D { get; set; }

        [DataMember]
        public string ReturnValues { get; set; }

        [DataMember]
        public string ReturnDescription { get; set; }
    }
}
