/*
 * Serializable driver entry with name, description, category, creator and an optional default
 * version.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementDriverDepotDriverDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Plain int, so a driver always carries a category value, and 0 is what an unset one
        /// reads.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryI3D
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CreatedBy
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, unlike the other references here, so a driver can exist with no default
        /// version; it is also the only virtual member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int? DefaultVersionI3D
        {
            get;
            set;
        }
    }
}
