/*
 * Holds SNMP device criteria: device and vendor I3D lists, which start as null, and a WithSettings
 * flag that starts as false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.SNMP
{
    [DataContract]
    public class SNMPDeviceFilter
    {
        [DataMember]
        public List<int> I3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> VendorI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public bool WithSettings
        {
            get;
            set;
        }
    }
}
