/*
 * Holds the criteria for querying expected event log entries: lists of entry, account and expected
 * event I3Ds, an event date range and an OnlyWithErrors flag. Every member is nullable, so any of
 * them can be left unset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ExpectedEvents
{
    [DataContract]
    public class ExpectedEventLogsFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public DateTime? EventDateStart { get; set; }

        [DataMember]
        public DateTime? EventDateEnd { get; set; }

        [DataMember]
        public bool? OnlyWithErrors { get; set; }

        [DataMember]
        public List<int> AccountI3Ds { get; set; }

        [DataMember]
        public List<int> ExpectedEventI3Ds { get; set; }
    }
}
