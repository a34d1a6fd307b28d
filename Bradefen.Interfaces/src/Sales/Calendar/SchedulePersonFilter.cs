/*
 * Carries three optional ids, for the schedule person, schedule and employee, each null when
 * unset.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Calendar
{
    [DataContract]
    public class SchedulePersonFilter
    {
        [DataMember]
        public int? SchedulePersonI3D { get; set; }

        [DataMember]
        public int? ScheduleI3D { get; set; }

        [DataMember]
        public int? EmployeeI3D { get; set; }

    }
}
