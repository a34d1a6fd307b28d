/*
 * Names one helpdesk, a list of timer keys and a sender. To and CC recipients are each sent as a
 * single string, not as lists.
 */
using System.Collections.Generic;

namespace Bradefen.Host.RestRequests
{
    public class SendHelpdeskTimerSignatureReportToCustomerRequest
    {
        public int HelpdeskI3D { get; set; }
        public IList<int> HelpdeskTimerIDs { get; set; }
        public string Sender { get; set; }
        public string EmailsTO { get; set; }
        public string EmailsCC { get; set; }
    }
}
