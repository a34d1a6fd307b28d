/*
 * Data contract filter with nullable From and Until timestamps and a customer id list; either
 * timestamp can be left out on its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.AssetManagement.Filters
{
    [DataContract]
    public class MonCustomerStatisticsFilter
    {
        [DataMember]
        public DateTime? From { get; set; }

        [DataMember]
        public DateTime? Until { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }
    }
}
