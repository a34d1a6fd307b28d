/*
 * Link from a customer to a monitoring entry; CustomerI3D is nullable, while MonitoringType and
 * State are plain ints.
 */
namespace Bradefen.Interfaces.Monitoring
{
    public interface ICustomerClientLink
    {
        int? CustomerI3D { get; set; }
        int MonitoringID { get; set; }

        string MonitoringName { get; set; }
        int MonitoringType { get; set; }

        int State { get; set; }
    }
}
