/*
 * Optional employee and date range for calendar queries; any part may be null.
 */
using System;

namespace Bradefen.BusinessLogic.Sales.Calendar
{
    public class CalendarFilter
    {
        public int? EmployeeI3D { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }
}
