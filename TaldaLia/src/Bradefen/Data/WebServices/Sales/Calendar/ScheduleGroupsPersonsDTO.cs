/*
 * Links a schedule group to a person by nullable keys, with an optional state.
 */
namespace Bradefen.Data.WebServices.Sales.Calendar
{
    public class ScheduleGroupsPersonsDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        public int? ScheduleGroupsI3D { get; set; }
        public int? PersonalI3D { get; set; }
        public int? State { get; set; }
    }
}
