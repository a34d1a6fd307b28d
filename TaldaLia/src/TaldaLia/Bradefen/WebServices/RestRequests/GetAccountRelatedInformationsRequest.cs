/*
 * Lists the customer I3Ds whose account information is requested.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class GetAccountRelatedInformationsRequest
    {
        public List<int> CustomerI3Ds { get; set; }
    }
}
