/*
 * Filter over model-to-version links by an I3D list and by single nullable version and model I3Ds.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DriverDepotModelToVersionFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.IList<int> I3Ds
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable here, though the matching DTO members are plain ints, so null can stand for no
        /// value where 0 could not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VersionI3D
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
