/*
 * Carries the options for building a full report as a serializable data contract: an optional
 * contract contingent date range and a set of on/off flags. Both dates are nullable, so either
 * bound may be left out. Every flag is false unless the caller sets it.
 */
using System;
using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
    [DataContract]
    public class CreateFullReportConfiguration
    {
        [DataMember]
        public DateTime? ContractContingentStartDate
        {
            get;
            set;
        }


        [DataMember]
        public DateTime? ContractContingentEndDate
        {
            get;
            set;
        }


        [DataMember]
        public bool HideHeader
        {
            get;
            set;
        }

        [DataMember]
        public bool HideFooter
        {
            get;
            set;
        }

        [DataMember]
        public bool HideSum
        {
            get;
            set;
        }

        [DataMember]
        public bool Extra1
        {
            get;
            set;
        }

        [DataMember]
        public bool Extra2
        {
            get;
            set;
        }

        [DataMember]
        public bool Preview
        {
            get;
            set;
        }
    }
}
