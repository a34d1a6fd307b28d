/*
 * Names one web-suite schedule kind and flags whether it is active.
 */
namespace Bradefen.Data.WebServices.Sales.Calendar
{
    public class ScheduleKindWebSuiteDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        public string Caption { get; set; }
        public bool Active { get; set; }
    }
}
