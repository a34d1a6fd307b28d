/*
 * One hourly surcharge rate log entry: employee I3D, date, rate I3D and caption; all but Caption
 * are non-nullable and fall back to 0 or DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.HourlySurchargeRates
{
    [DataContract]
    public class HourlySurchargeRateLogDTO : BaseDTO
    {
        [DataMember]
        public int EmployeeI3D { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public int RateI3D { get; set; }

        [DataMember]
        public string Caption { get; set; }
    }
}
