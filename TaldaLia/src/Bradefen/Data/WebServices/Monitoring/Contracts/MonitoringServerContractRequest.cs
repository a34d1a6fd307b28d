/*
 * Request for monitoring server contracts that covers a set of customers over the time window from
 * From to To.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Bradefen.Common; 

namespace Bradefen.Data.WebServices.Monitoring.Contracts
{
    [DataContract()]
    public class MonitoringServerContractRequest
    {
        #region Properties
        #region CustomerI3Ds
        [DataMember()]
        public List<int> CustomerI3Ds { get; set; }
        #endregion

        #region From

        /// <summary>
        /// Non-nullable, so an omitted From or To arrives as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember()]
        public DateTime From { get; set; }

        #endregion

        #region To

        [DataMember()]
        public DateTime To { get; set; }
        #endregion
        #endregion
    }
}
