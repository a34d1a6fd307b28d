/*
 * A threat task is either Pending (value 0, the enum default) or Done.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus
{
    public enum ThreatTaskStatus
    {
        Pending,
        Done
    }
}
