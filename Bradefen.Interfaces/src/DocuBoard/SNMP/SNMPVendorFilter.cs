/*
 * Holds SNMP vendor criteria: a list of vendor I3Ds, which is null until assigned, and a
 * WithDevices flag that defaults to false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.SNMP
{
    [DataContract]
    // ReSharper disable once InconsistentNaming
    public class SNMPVendorFilter
    {
        [DataMember]
        public List<int> I3Ds
        {
            get;
            set;
        }

        [DataMember]
        public bool WithDevices
        {
            get;
            set;
        }
    }
}
