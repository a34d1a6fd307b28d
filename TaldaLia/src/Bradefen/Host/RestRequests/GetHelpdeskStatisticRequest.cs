/*
 * Status and priority I3Ds as criteria for a helpdesk statistic.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetHelpdeskStatisticRequest
    {
        public int HelpdeskStatusI3D { get; set; }

        public int HelpdeskPriorityI3D { get; set; }
    }
}
