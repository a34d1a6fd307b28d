/*
 * A named hourly surcharge rate with a HourlySurchargeRateStatus and its list of
 * HourlySurchargeRateItemDTO entries, as a WCF data contract that extends BaseDTO.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.HourlySurchargeRates
{
    [DataContract]
    public class HourlySurchargeRateDTO : BaseDTO
    {
        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public HourlySurchargeRateStatus Status { get; set; }

        [DataMember]
        public IList<HourlySurchargeRateItemDTO> Items { get; set; }
    }
}
