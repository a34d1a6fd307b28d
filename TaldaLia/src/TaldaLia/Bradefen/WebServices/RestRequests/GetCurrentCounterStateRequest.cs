/*
 * Lists the contract I3Ds whose current counter state is requested.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class GetCurrentCounterStateRequest
    {
        public IList<int> ContractI3Ds { get; set; }
    }
}
