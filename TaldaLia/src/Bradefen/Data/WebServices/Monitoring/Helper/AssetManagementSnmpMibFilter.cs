/*
 * Filter holding the two keys that select a MIB detail and an OID detail, of which only
 * MibDetailI3D is virtual.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementSnmpMibFilter
    {
        #region Properties

        [DataMember]
        public virtual int MibDetailI3D { get; set; }

        [DataMember]
        public int MibOidDetailI3D { get; set; }

        #endregion
    }
}
