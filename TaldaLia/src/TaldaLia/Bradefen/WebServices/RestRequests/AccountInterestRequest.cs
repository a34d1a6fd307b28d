/*
 * Pairs an account I3D with the list of interests sent for that account.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    using System.Collections.Generic;
    using global::Bradefen.Data.WebServices.CustomerArea;

    public class AccountInterestRequest
    {
        public int AccountI3D { get; set; }

        public IList<InterestDTO> Interests { get; set; }
    }
}
