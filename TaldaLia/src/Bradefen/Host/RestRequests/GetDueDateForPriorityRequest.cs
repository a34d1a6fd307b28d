/*
 * Helpdesk priority I3D and creation date for a due date lookup.
 */
using System;

namespace Bradefen.Host.RestRequests
{
    public class GetDueDateForPriorityRequest
    {
        public int HelpdeskPriorityI3D { get; set; }

        public DateTime CreatedDate { get; set; }
    }
}
