using Bradefen.Interfaces.RMMMonitoring;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DirectNow
{
    /// <summary>
    /// An object of this class shows the last execution results of all checks for one device.
    /// </summary>
    [DataContract]
    public class DirectNowChecksForDeviceDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the name of the check
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the type of the check
        /// </summary>
        [DataMember]
        public MonCheckType CheckType { get; set; }

        /// <summary>
        /// Gets or sets the result of the check
        /// </summary>
        [DataMember]
        public MonCheckResult CheckResult { get; set; }
        /// <summary>
        /// Gets or sets the output of the check
        /// </summary>
        [DataMember]
        public string CheckOutput { get; set; }

        /// <summary>
        /// Gets or sets the timestamp at which the check was executed
        /// </summary>
        [DataMember]
        public DateTime ExecutedAt { get; set; }
    }
}
