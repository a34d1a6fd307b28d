/*
 * Wraps one decimal Amount for SNMP devices, and the type does not fix whether it holds a fraction
 * or a percent.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.RiverSuiteAssetManagment
{
    public class GetSnmpDevicesPercentage
    {
        public decimal Amount { get; set; }
    }
}
