/*
 * Pairs an account I3D with the list of business lines sent for that account in one request.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    using System.Collections.Generic;
    using global::Bradefen.Data.WebServices.CustomerArea;

    public class AccountBuisnessLineRequest
    {
        public int AccountI3D { get; set; }

        public IList<BusinessLineDTO> BusinessLines { get; set; }
    }
}
