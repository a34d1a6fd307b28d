/*
 * Contract ID with a dtFrom to dtTo date range for contingent details.
 */
using System;

namespace Bradefen.Host.RestRequests
{
    public class GetContingentDetailsRequest
    {
        public int contractID { get; set; }
        public DateTime dtFrom { get; set; }
        public DateTime dtTo { get; set; }
    }
}
