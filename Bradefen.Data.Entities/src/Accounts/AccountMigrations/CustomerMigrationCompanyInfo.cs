using Bradefen.Data.Entities.Accounts;

namespace Bradefen.Data.Entities.Accounts.AccountMigrations
{
    /// <summary>
    /// Special usage to transform the information when the migration tool will do the changes
    /// </summary>
    public class CustomerMigrationCompanyInfo
    {
        /// <summary>
        /// Carries no base entity and is not persisted by itself.
        /// </summary>
        public bool IsChildOfCompanyGroup { get; set; }
        /// <summary>
        /// Paired with IsChildOfCompanyGroup.
        /// </summary>
        public int? CompanyGroupAccountI3D { get; set; }
        /// <summary>
        /// Each "other customer" flag goes with the matching alternative account id below.
        /// </summary>
        public bool IsOtherInvoiceCustomer { get; set; }
        public bool IsOtherDeliveryCustomer { get; set; }
        public int? AlternativeInvoiceAccountI3D { get; set; }
        public int? AlternativeDeliveryAccountI3D { get; set; }
    }
}
