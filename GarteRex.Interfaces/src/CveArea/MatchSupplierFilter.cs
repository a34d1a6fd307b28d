/*
 * Serializable filter holding a list of supplier strings to match against.
 */
namespace GarteRex.Interfaces.CveArea
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class MatchSupplierFilter
    {
        [DataMember]
        public IList<string> BradefenSupplierList { get; set; }
    }
}
