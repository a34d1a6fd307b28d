using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions.Dalrotia
{
    /// <summary>
    /// Request for the API to refresh the activated date for OTCs
    /// </summary>
    public class RefreshDalrotiaOTCActivationDateActionRequest
    {
        /// <summary>
        /// List of OTC to refresh activation date for
        /// </summary>
        public List<string> OTCs { get; set; }
    }
}
