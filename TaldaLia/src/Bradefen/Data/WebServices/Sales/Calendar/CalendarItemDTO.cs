/*
 * Holds one calendar entry as a flat set of properties: customer and address references, several
 * optional start and end time pairs, text, status and schedule-type captions, and flags. It has no
 * logic of its own. Whatever builds it fills the properties, and the consumer reads them.
 */
namespace Bradefen.Data.WebServices.Sales.Calendar
{
    using System;
    using TaldaLia.Bradefen.WebServices.Entities;

    public class CalendarItemDTO : BaseDTO
    {
        public int CustomerI3D { get; set; }

        public int OrderNumber { get; set; }

        public int AddressI3D { get; set; }

        public int AddressContactI3D { get; set; }

        public string CustomerName { get; set; }

        public string CustomerName2 { get; set; }

        /// <summary>
        /// Each From/To pair, like StartHD/EndHD and StartService/EndService below, is nullable at
        /// both ends. Nothing here checks that the start comes before the end.
        /// </summary>
        public DateTime? AppointmentFrom { get; set; }

        public DateTime? AppointmentTo { get; set; }

        public DateTime? StartHD { get; set; }

        public DateTime? EndHD { get; set; }

        public string Text { get; set; }

        public int Status { get; set; }

        public int ScheduleTypeI3D { get; set; }

        public int CRMActivityI3D { get; set; }

        public DateTime? StartService { get; set; }

        public DateTime? EndService { get; set; }

        public int Done { get; set; }

        public int OrderI3D { get; set; }

        public string ScheduleTypeCaption { get; set; }

        public string StatusCaption { get; set; }

        public int VacationI3D { get; set; }

        public int RequestI3D { get; set; }

        public bool IsCalculable { get; set; }

        public int HelpdeskNumber { get; set; }

        public DateTime? HolidayDate { get; set; }

        public int Holiday { get; set; }

        public bool Collision { get; set; }
    }
}
