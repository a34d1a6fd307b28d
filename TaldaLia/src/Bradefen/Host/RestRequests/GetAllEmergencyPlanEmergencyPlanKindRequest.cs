/*
 * Emergency item I3D plus the emergency kind given as a string.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAllEmergencyPlanEmergencyPlanKindRequest
    {
        public int EmergencyItemI3D { get; set; }
        public string EmergencyKind { get; set; }
    }
}
