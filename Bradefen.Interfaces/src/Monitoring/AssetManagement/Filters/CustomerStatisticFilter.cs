/*
 * Data contract filter with a customer id list and three nullable timestamps, SpecificFrom, From
 * and To, so each time value can be omitted on its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.AssetManagement.Filters
{
    [DataContract]
    public class CustomerStatisticFilter
    {
        [DataMember]
        public List<int> CustomerI3Ds
        {
            get;set;
        }

        [DataMember]
        public DateTime? SpecificFrom { get; set; }

        [DataMember]
        public DateTime? From { get; set; }

        [DataMember]
        public DateTime? To { get; set; }
    }
}
