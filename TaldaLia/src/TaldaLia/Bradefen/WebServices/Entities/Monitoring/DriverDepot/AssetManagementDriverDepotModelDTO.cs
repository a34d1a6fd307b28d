/*
 * Serializable hardware model given by manufacturer and model strings, the same two fields that
 * DriverDepotModelFilter also carries.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementDriverDepotModelDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Manufacturer
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Model
        {
            get;
            set;
        }
    }
}
