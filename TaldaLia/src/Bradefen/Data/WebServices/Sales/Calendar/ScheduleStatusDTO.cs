/*
 * Describes a schedule status with a text description and an optional integer active value. Both
 * members are virtual.
 */
namespace Bradefen.Data.WebServices.Sales.Calendar
{
    public class ScheduleStatusDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        public virtual string Description { get; set; }
        public virtual int? Active { get; set; }
    }
}
