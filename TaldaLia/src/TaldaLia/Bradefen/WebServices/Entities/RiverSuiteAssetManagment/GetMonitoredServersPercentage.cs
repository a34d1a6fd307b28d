/*
 * Wraps one decimal Amount for monitored servers, and the type does not fix whether it holds a
 * fraction or a percent.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.RiverSuiteAssetManagment
{
    public class GetMonitoredServersPercentage
    {
        public decimal Amount { get; set; }
    }
}
