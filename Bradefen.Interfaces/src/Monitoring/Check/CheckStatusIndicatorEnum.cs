/*
 * Lists status indicator kinds using implicit values 0 through 5.
 */
namespace Bradefen.Interfaces.Monitoring.Check
{
    public enum CheckStatusIndicatorEnum
    {
        /// <summary>
        /// The values are implicit, so reordering members changes their numbers.
        /// </summary>
        None,
        OK,
        Error,
        Warning,
        NotRun,
        Other
    }
}
