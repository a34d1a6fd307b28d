/*
 * Monitoring setting slots 0 to 7: six adviser slots, then Department and NoHelpdeskForCustomer.
 */
namespace Bradefen.Interfaces.Monitoring
{
    public enum CustomerMonitoringSettingType
    {
        Adviser1 = 0,
        Adviser2 = 1,
        Adviser3 = 2,
        Adviser4 = 3,
        Adviser5 = 4,
        Adviser6 = 5,
        Department = 6,
        NoHelpdeskForCustomer = 7
    }
}
