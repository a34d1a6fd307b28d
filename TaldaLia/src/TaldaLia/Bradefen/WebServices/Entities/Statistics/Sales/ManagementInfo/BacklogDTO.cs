/*
 * Holds a count and a decimal sum with an optional date range; ManagementInfoDataDTO uses it both
 * as list entries and as single summary values.
 */
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Sales.ManagementInfo
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class BacklogDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Count
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Sum
        {
            get;
            set;
        }

        /// <summary>
        /// Both bounds are nullable, so a record may leave either side of the range unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? StartDate
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? EndDate
        {
            get;
            set;
        }

    }
}
