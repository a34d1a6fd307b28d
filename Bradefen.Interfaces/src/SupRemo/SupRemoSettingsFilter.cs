/*
 * Serializable filter that selects settings records by a single list of I3D values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SupRemo
{
    [DataContract]
    public class SupRemoSettingsFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }
    }
}
