/*
 * Report group names; None is 0 and Helpdesk is 1.
 */
namespace Bradefen.Data.Webservices.ReportEngine
{
    public enum ReportGroupEnumValue
    {
        None,

        Helpdesk,
    }
}
