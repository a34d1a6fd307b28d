/*
 * Link record joining a Typ entry to a driver version through two plain int I3Ds, each 0 when
 * unset.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementDriverDepotTypToVersionDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VersionI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TypI3D
        {
            get;
            set;
        }
    }
}
