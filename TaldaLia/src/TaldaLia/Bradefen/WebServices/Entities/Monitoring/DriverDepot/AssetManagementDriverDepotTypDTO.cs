/*
 * Serializable Typ entry carrying only a Name of its own, besides what it inherits from BaseDTO.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementDriverDepotTypDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get;
            set;
        }
    }
}
