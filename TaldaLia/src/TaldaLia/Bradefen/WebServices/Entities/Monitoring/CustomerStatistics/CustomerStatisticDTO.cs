/*
 * Holds two customer statistic records. CustomerStatisticDTO is a dated snapshot with the
 * customer's name and non-nullable counts for workstations, servers, Mac, Linux, AD users and AD
 * devices. MonCustomerStatisticDTO is a time-stamped entry per statistic type, with only server
 * and workstation amounts and an optional customer site.
 */
using System;


using System.Runtime.Serialization;

using Bradefen.Interfaces.RMMMonitoring;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.CustomerStatistics
{
    [DataContract()]
    public class CustomerStatisticDTO : BaseDTO
    {
        [DataMember()]
        public Int32 CustomerI3D { get; set; }

        [DataMember()]
        public Int32 WorkstationCount { get; set; }

        [DataMember()]
        public Int32 ServerCount { get; set; }

        /// <summary>
        /// These counts are non-nullable, unlike the matching amounts in
        /// CalculatedMonCustomerStatisticDTO, so an absent value reads as 0.
        /// </summary>
        [DataMember()]
        public Int32 MacCount { get; set; }

        [DataMember()]
        public Int32 LinuxCount { get; set; }

        [DataMember()]
        public String CustomerName { get; set; }

        [DataMember()]
        public Int32 ADUserCount { get; set; }

        [DataMember()]
        public Int32 ADDevicesCount { get; set; }

        [DataMember()]
        public DateTime CreatedAt { get; set; }
    }

    [DataContract()]
    public class MonCustomerStatisticDTO : BaseDTO
    {
        [DataMember()]
        public Int32 CustomerI3D { get; set; }

        [DataMember()]
        public Int32? CustomerSiteI3D { get; set; }

        [DataMember()]
        public MonCustomerStatisticType StatisticType { get; set; }

        [DataMember()]
        public DateTime TimeStamp { get; set; }

        [DataMember()]
        public Int32 AmountServer { get; set; }

        [DataMember()]
        public Int32 AmountWorkstation { get; set; }
    }
}
