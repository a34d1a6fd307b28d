/*
 * Wraps a single open maintenance count so ManagementInfoDataDTO can carry it as its
 * MaintenanceCount member.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Sales.ManagementInfo
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OpenMaintenanceCountDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaintenanceCount
        {
            get;
            set;
        }

    }
}
