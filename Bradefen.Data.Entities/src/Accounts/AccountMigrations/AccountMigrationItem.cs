using Bradefen.Data.Entities.Accounts;

namespace Bradefen.Data.Entities.Accounts.AccountMigrations
{
    /// <summary>
    /// A row listed for account migration.
    /// </summary>
    public class AccountMigrationItem : BaseEntity
    {
        /// <summary>
        /// Kind is free text rather than an enum, so its values are not checked here.
        /// </summary>
        public string Kind { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// determines if the customer is a company group
        /// </summary>
        public bool IsCompanyGroup { get; set; }
    }
}
