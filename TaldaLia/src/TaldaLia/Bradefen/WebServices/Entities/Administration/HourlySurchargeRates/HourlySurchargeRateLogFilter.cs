/*
 * Log search criteria: lists of rate I3Ds and employee I3Ds plus a LogTimeSpan; neither list is
 * initialized, so each stays null unless the sender fills it.
 */
using Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.HourlySurchargeRates
{
    [DataContract]
    public class HourlySurchargeRateLogFilter
    {
        [DataMember]
        public List<int> RateI3Ds { get; set; }

        [DataMember]
        public List<int> EmployeeI3Ds { get; set; }

        [DataMember]
        public LogTimeSpan TimeSpan { get; set; }
    }
}
