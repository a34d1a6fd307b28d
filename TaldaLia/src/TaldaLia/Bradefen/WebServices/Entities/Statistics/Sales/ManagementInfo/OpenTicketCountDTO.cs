/*
 * Wraps a single open ticket count so ManagementInfoDataDTO can carry it as its OpenTicketCount
 * member.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Sales.ManagementInfo
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OpenTicketCountDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpenTickets
        {
            get;
            set;
        }

    }
}
