/*
 * Serializable filter that narrows a query by three lists: integer identifiers, OTC strings and
 * OSID strings.
 */
namespace GarteRex.Interfaces.Dalrotia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class DalrotiaOTCInformationFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<string> OTCs { get; set; }

        [DataMember]
        public List<string> OSIDs { get; set; }
    }
}
