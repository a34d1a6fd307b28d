using Bradefen.Interfaces.Accounts.SpecialPrices;

namespace Bradefen.Data.Entities.Accounts.SpecialPrices
{
    /// <summary>
    /// Maps one SpecialPricesColumns value to a sheet column name. A row with IsActiveForImport
    /// false stays stored but is left out of the import.
    /// </summary>
    public class AccountArticleSpecialPricesImportSettings : BaseEntity
    {
        /// <summary>
        /// The identifier for the different columns of the data sheet
        /// </summary>
        public virtual SpecialPricesColumns BradefenColumn { get; set; }

        /// <summary>
        /// The column name to be identified
        /// </summary>
        public virtual string ColumnName { get; set; }

        /// <summary>
        /// If true, this column is imported with the import
        /// </summary>
        public virtual bool IsActiveForImport { get; set; }
    }
}
