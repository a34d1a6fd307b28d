/*
 * Serializable driver category with a name and description; AssetManagementDriverDepotDriverDTO
 * refers to a category through its int CategoryI3D.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementDriverDepotDriverCategoryDTO : BaseDTO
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
    }
}
