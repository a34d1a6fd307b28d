using Bradefen.Interfaces.Accounts.SpecialPrices;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.SpecialPrices
{
    /// <summary>
    /// DTO for the import settings of account article special prices
    /// </summary>
    [DataContract]
    public class AccountArticleSpecialPricesImportSettingsDTO : BaseDTO
    {
        /// <summary>
        /// The bradefen column to import
        /// </summary>
        [DataMember]
        public SpecialPricesColumns BradefenColumn { get; set; }

        /// <summary>
        /// The column name in the import definition
        /// </summary>
        [DataMember]
        public string ColumnName { get; set; }

        /// <summary>
        /// If the column is activated for import
        /// </summary>
        [DataMember]
        public bool IsActiveForImport { get; set; }
    }
}
