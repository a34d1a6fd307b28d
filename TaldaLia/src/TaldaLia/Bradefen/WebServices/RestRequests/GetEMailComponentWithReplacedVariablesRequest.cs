/*
 * Request body with a component string plus a helpdesk given as a nullable I3D and as a DTO; it
 * carries no data-contract attributes.
 */
using Bradefen.Data.WebServices.Sales.Support;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class GetEMailComponentWithReplacedVariablesRequest
    {
        public string Component { get; set; }
        public int? HelpdeskI3D { get; set; }
        public HelpdeskDTO Helpdesk { get; set; }
    }
}
