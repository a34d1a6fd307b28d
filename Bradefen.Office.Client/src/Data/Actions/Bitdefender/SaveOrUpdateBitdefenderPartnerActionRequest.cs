/*
 * Request to save or update a Bitdefender partner, adding an update flag, an API endpoint and
 * secret, and company create or update parameters to the base request.
 */
using Bitdefender.Net.Contracts.Params.Companies;

namespace Bradefen.Office.Client.Data.Actions.Bitdefender
{
    public class SaveOrUpdateBitdefenderPartnerActionRequest : BitdefenderBaseActionRequest
    {
        public bool PackageUpdateRequest { get; set; }

        public string APIEndPoint { get; set; }

        public string APISecret { get; set; }

        public CreateCompanyParams CreateParams { get; set; }

        public UpdateCompanyDetailsParams UpdateParams { get; set; }
    }
}
