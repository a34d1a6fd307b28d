/*
 * Name and architecture pair used inside DriverDepotOperatingSystemFilter; unlike
 * AssetManagementDriverDepotOperatingSystemDTO, it has no BaseDTO base and no IsReadOnly flag.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementDriverDepotFilterOperatingSystemDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Architecture
        {
            get;
            set;
        }
    }
}
