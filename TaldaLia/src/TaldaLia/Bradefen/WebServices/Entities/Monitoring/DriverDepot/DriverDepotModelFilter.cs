/*
 * Model criteria with I3D lists for models and for driver versions, plus manufacturer and model
 * strings; the driver and driver version filters use it for their list entries.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DriverDepotModelFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.IList<int> I3Ds
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.IList<int> DriverVersionI3Ds
        {
            get;
            set;
        }

        /// <summary>
        /// Both strings start null when not assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Manufacturer
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Model
        {
            get;
            set;
        }
    }
}
