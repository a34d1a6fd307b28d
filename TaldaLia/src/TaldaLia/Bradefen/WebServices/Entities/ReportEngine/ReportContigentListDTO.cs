/*
 * Groups the contingent start values and the contingent bookings of a report into one data
 * contract. Both lists are null until assigned, since no constructor creates them.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
    [DataContract]
    public class ReportContigentListDTO
    {
        [DataMember]
        public List<ReportContigentStartValuesDTO> StartValues
        {
            get;
            set;
        }

        [DataMember]
        public List<ReportContingentBookings> ContingentBookings
        {
            get;
            set;
        }
    }
}
