/*
 * Filter for driver versions that combines I3D lists, nested model and operating system filters,
 * and a nullable FileGuidIsNull flag; every member starts null.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DriverDepotDriverVersionFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.IList<int> I3Ds
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.IList<int> DriverI3Ds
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.IList<DriverDepotOperatingSystemFilter> AssignedWithMatchedOperatingSystems
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable bool, so besides true and false it can hold null; a plain bool would default to
        /// false and could not express that third state.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FileGuidIsNull
        {
            get;
            set;
        }
    }
}
