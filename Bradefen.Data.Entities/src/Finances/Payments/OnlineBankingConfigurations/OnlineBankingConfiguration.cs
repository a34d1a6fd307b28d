/*
 * Holds one named online-banking account setup: IBAN, account number, code number and BIC, a
 * server URL, the HBCI version, and the login user ID and PIN, all as plain strings.
 */
namespace Bradefen.Data.Entities.Finances.Payments.OnlineBankingConfigurations
{
    public class OnlineBankingConfiguration : BaseEntity
    {
        public string Name { get; set; }

        public string Caption { get; set; }

        public string IBAN { get; set; }

        public string AccountNumber { get; set; }

        public string CodeNumber { get; set; }

        public string BIC { get; set; }

        public string URL { get; set; }

        public string HBCIVersion { get; set; }

        public string UserId { get; set; }

        public string PIN { get; set; }
    }
}
