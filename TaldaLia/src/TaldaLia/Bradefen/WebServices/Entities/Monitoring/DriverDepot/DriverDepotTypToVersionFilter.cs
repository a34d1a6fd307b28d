/*
 * Filter over Typ-to-version links by an I3D list and by single version and Typ I3Ds; both single
 * values are nullable, unlike the plain ints on AssetManagementDriverDepotTypToVersionDTO.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DriverDepotTypToVersionFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.IList<int> I3Ds
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VersionI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TypI3D
        {
            get;
            set;
        }
    }
}
