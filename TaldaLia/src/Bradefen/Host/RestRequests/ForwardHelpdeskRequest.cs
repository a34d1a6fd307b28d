/*
 * Describes forwarding one helpdesk: To, CC and BCC recipients as employee I3D lists, subject and
 * body text, and the state I3D to set.
 */
using System.Collections.Generic;

namespace Bradefen.Host.RestRequests
{
    public class ForwardHelpdeskRequest
    {
        public int HelpdeskI3D { get; set; }

        public IList<int> EmployeeI3DsTo { get; set; }

        public IList<int> EmployeeI3DsCC { get; set; }

        public IList<int> EmployeeI3DsBCC { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public int NewHelpdeskStateI3D { get; set; }
    }
}
