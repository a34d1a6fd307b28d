#region Using Directives
using System.Runtime.Serialization;
#endregion

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Calendar
{
    /// <summary>
    /// DTO für ein Objekt "ScheduleSettingsDTO"
    /// </summary>
    [DataContract]
    public class ScheduleSettingsDTO : BaseDTO
    {
        /// <summary>
        /// Buchungsart für Urlaub
        /// </summary>
        [DataMember]
        public int? HolidayScheduleKindI3D { get; set; }

        /// <summary>
        /// Buchungsart für Krankheit
        /// </summary>
        [DataMember]
        public int? IllnessScheduleKindI3D { get; set; }

        /// <summary>
        /// Buchungsart für Überstunden
        /// </summary>
        [DataMember]
        public int? OvertimeScheduleKindI3D { get; set; }

        /// <summary>
        /// Buchungsart für Kurzarbeit
        /// </summary>
        [DataMember]
        public int? ShortWorkTimeScheduleKindI3D { get; set; }
    }
}
