/*
 * Selects hourly surcharge rates by a list of statuses and a list of rate I3Ds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.HourlySurchargeRates
{
    [DataContract]
    public class HourlySurchargeRateFilter
    {
        public HourlySurchargeRateFilter()
        {
            // Only instances built with new get this empty list: DataContractSerializer does not
            // run constructors, so a deserialized filter that lacks Status has null here.
            this.Status = new List<HourlySurchargeRateStatus>();
        }

        [DataMember]
        public List<HourlySurchargeRateStatus> Status { get; set; }

        [DataMember]
        public List<Int32> RateI3Ds { get; set; }
    }
}
