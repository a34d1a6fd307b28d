/*
 * Filter for drivers by I3D list and by nested DriverDepotModelFilter entries, so one request can
 * carry several model criteria; both lists start null.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DriverDepotDriverFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.IList<int> I3Ds
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.IList<DriverDepotModelFilter> AssignedWithMatchedModels
        {
            get;
            set;
        }
    }
}
