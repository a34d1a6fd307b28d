/*
 * Wraps one decimal Assignment value, which ManagementInfoDataDTO carries as its
 * ProductionSystemOrderCount member.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Sales.ManagementInfo
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ProductionSystemOrderCountDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Assignment
        {
            get;
            set;
        }

    }
}
