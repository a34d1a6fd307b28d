/*
 * One time band of an hourly surcharge rate, extending BaseDTO: a HeadI3D, optional start and end
 * times, and an optional decimal percentage for each weekday and for holidays.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.HourlySurchargeRates
{
    [DataContract]
    public class HourlySurchargeRateItemDTO : BaseDTO
    {
        [DataMember]
        public Int32 HeadI3D { get; set; }

        [DataMember]
        public DateTime? StartTime { get; set; }

        [DataMember]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Each day has its own nullable percentage, so a null MondayPercent stays distinct from a
        /// MondayPercent of 0 after serialization.
        /// </summary>
        [DataMember]
        public decimal? MondayPercent { get; set; }

        [DataMember]
        public decimal? TuesdayPercent { get; set; }

        [DataMember]
        public decimal? WednesdayPercent { get; set; }

        [DataMember]
        public decimal? ThursdayPercent { get; set; }

        [DataMember]
        public decimal? FridayPercent { get; set; }

        [DataMember]
        public decimal? SaturdayPercent { get; set; }

        [DataMember]
        public decimal? SundayPercent { get; set; }

        [DataMember]
        public decimal? HolidayPercent { get; set; }
    }
}
