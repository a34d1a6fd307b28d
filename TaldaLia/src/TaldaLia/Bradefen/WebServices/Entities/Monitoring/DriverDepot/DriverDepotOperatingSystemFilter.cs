/*
 * Operating system criteria with I3D lists for entries and for driver versions, plus a list of
 * name and architecture pairs; DriverDepotDriverVersionFilter uses it for the entries of
 * AssignedWithMatchedOperatingSystems.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DriverDepotOperatingSystemFilter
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
        /// Uses AssetManagementDriverDepotFilterOperatingSystemDTO, not
        /// AssetManagementDriverDepotOperatingSystemDTO.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.IList<AssetManagementDriverDepotFilterOperatingSystemDTO> OperatingSystems
        {
            get;
            set;
        }
    }
}
