/*
 * Pairs an account I3D with the list of account products sent for that account in one request.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    using System.Collections.Generic;
    using TaldaLia.Bradefen.WebServices.Entities.Accounts.Marketing;

    public class AccountProductRequest
    {
        public int AccountI3D { get; set; }

        public IList<AccountProductDTO> AccountProducts { get; set; }
    }
}
