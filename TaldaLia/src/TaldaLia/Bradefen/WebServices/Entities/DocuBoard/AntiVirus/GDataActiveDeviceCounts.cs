using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// Container class that contains the active device counts
    /// </summary>
    [DataContract]
    public class GDataActiveDeviceCounts
    {
        /// <summary>
        /// Gets or sets the counts for last month
        /// </summary>
        [DataMember]
        public List<GDataActiveDeviceAccountsCounts> LastMonthCounts { get; set; }

        /// <summary>
        /// Gets or sets the counts for this month
        /// </summary>
        [DataMember]
        public List<GDataActiveDeviceAccountsCounts> ThisMonthCounts { get; set; }
    }
}
