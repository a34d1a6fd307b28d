/*
 * Converts a System.DayOfWeek into the unqualified DayOfWeek type by matching each of the seven
 * days by name in a switch.
 */
using System;

namespace Bradefen.Interfaces.Monitoring
{
    public static class DayOfWeekExtensions
    {
        /// <summary>
        /// C# resolves the unqualified DayOfWeek in the enclosing Bradefen namespaces before the
        /// using System directive, which is why the parameter and case labels spell out
        /// System.DayOfWeek.
        /// </summary>
        public static DayOfWeek ToBradefenDayOfWeek(this System.DayOfWeek dayOfWeek)
        {
            switch (dayOfWeek)
            {
                case System.DayOfWeek.Friday:
                    return DayOfWeek.Friday;
                case System.DayOfWeek.Monday:
                    return DayOfWeek.Monday;
                case System.DayOfWeek.Saturday:
                    return DayOfWeek.Saturday;
                case System.DayOfWeek.Sunday:
                    return DayOfWeek.Sunday;
                case System.DayOfWeek.Thursday:
                    return DayOfWeek.Thursday;
                case System.DayOfWeek.Tuesday:
                    return DayOfWeek.Tuesday;
                case System.DayOfWeek.Wednesday:
                    return DayOfWeek.Wednesday;
                // Values outside the seven named days, such as (System.DayOfWeek)7, throw
                // ArgumentOutOfRangeException.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
