/*
 * Link record joining a driver version to a model by two plain int I3Ds, each reading 0 when
 * unset.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementDriverDepotModelToVersionDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VersionI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ModelI3D
        {
            get;
            set;
        }
    }
}
