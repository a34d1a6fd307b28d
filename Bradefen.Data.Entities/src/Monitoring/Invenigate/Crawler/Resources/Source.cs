/*
 * Kinds of crawler resource source, with explicit values 0 to 3.
 */
namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler.Resources
{
    public enum Source
    {
        Group = 0,
        Workstation = 1,
        Server = 2,
        User = 3
    }
}
