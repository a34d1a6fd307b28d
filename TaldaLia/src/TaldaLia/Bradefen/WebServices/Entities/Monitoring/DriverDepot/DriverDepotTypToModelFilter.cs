/*
 * Filter over Typ-to-model links by an I3D list and by single Typ and model I3Ds; both single
 * values are nullable, unlike the plain ints on AssetManagementDriverDepotTypToModelDTO.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DriverDepotTypToModelFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.IList<int> I3Ds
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ModelI3D
        {
            get;
            set;
        }
    }
}
