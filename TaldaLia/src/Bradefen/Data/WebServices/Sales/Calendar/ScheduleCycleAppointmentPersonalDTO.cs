/*
 * Links one schedule-cycle appointment to one personal entry through two nullable references,
 * either of which may be unset.
 */
namespace Bradefen.Data.WebServices.Sales.Calendar
{
    using TaldaLia.Bradefen.WebServices.Entities;

    public class ScheduleCycleAppointmentPersonalDTO : BaseDTO
    {
        public int? ScheduleCycleAppointmentI3D { get; set; }

        public int? PersonalI3D { get; set; }
    }
}
