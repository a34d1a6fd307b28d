/*
 * Status, priority and editor I3Ds as criteria for a helpdesk statistic.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetHelpdeskStatisticFromEmployeeRequest
    {
        public int HelpdeskStatusI3D { get; set; }

        public int HelpdeskPriorityI3D { get; set; }

        public int HelpdeskEditorI3D { get; set; }
    }
}
