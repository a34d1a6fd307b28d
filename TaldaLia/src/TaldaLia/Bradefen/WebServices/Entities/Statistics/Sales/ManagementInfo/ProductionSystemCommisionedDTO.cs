/*
 * Wraps one decimal value named Commisioned so ManagementInfoDataDTO can carry it as its
 * ProductionSystemCommisioned member.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Sales.ManagementInfo
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ProductionSystemCommisionedDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Commisioned
        {
            get;
            set;
        }
    }
}
