/*
 * Holds lists of token I3Ds, employee I3Ds and token strings for looking up employee RFID tokens;
 * each list may be left null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EmployeeArea
{
    [DataContract]
    public class EmployeeRfidTokenFilter
    {
        [DataMember]
        public List<int> RfidTokenI3Ds { get; set; }

        [DataMember]
        public List<int> EmployeeI3Ds { get; set; }

        [DataMember]
        public List<string> RfidTokens { get; set; }
    }
}
