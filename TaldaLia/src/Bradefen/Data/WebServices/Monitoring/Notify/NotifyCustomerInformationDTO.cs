/*
 * Pairs one contact request with its helpdesk history entries and carries no data contract
 * attributes.
 */
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Monitoring.Notify;

public partial class NotifyCustomerInformationDTO
{
    public NotifyContactRequestDTO Request { get; set; }
    public IList<NotifyHelpdeskHistoryOverviewDTO> HistoryActions { get; set; }
}
