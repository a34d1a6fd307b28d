/*
 * Holds one calculated monitoring statistic for a customer and statistic type. Server and
 * workstation amounts are plain Int32. The Mac, Linux, AD user and AD device amounts are nullable
 * and may be absent.
 */
using System;


using System.Runtime.Serialization;

using Bradefen.Interfaces.RMMMonitoring;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.CustomerStatistics
{
    [DataContract()]
    public class CalculatedMonCustomerStatisticDTO
    {
        [DataMember()]
        public Int32 CustomerI3D { get; set; }

        [DataMember()]
        public MonCustomerStatisticType StatisticType { get; set; }

        [DataMember()]
        public Int32 AmountServer { get; set; }

        [DataMember()]
        public Int32 AmountWorkstation { get; set; }

        [DataMember()]
        public Int32? AmountMac { get; set; }

        [DataMember()]
        public Int32? AmountLinux { get; set; }

        [DataMember()]
        public Int32? AmountADUser { get; set; }

        [DataMember()]
        public Int32? AmountADDevice { get; set; }
    }
}
