/*
 * Names a schedule group with a description and optional personal, quick-access and state
 * integers.
 */
namespace Bradefen.Data.WebServices.Sales.Calendar
{
    public class ScheduleGroupsDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        public string Description { get; set; }
        public int? PersonalI3D { get; set; }
        public int? QuickAccess { get; set; }
        public int? State { get; set; }
    }
}
