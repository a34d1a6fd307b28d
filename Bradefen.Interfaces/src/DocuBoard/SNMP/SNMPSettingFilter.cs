/*
 * Holds criteria for SNMP settings as two I3D lists, one by setting and one by device. Both are
 * null until a caller assigns them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.SNMP
{
    [DataContract]
    public class SNMPSettingFilter
    {
        [DataMember]
        public List<int> I3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> DeviceI3Ds
        {
            get;
            set;
        }
    }
}
