/*
 * Request body for turning the helpdesk timers listed in TimerI3Ds into items on the receipt, with
 * TimerBillingSettingsDTO supplying the billing settings.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    using TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.TimerBilling;

    [DataContract]
    public class CreateHelpdeskTimerReceiptItemsRequest
	{
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public IList<int> TimerI3Ds { get; set; }

        [DataMember]
        public TimerBillingSettingsDTO TimerBillingSettings { get; set; }
    }
}
