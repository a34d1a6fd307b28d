namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Top-level grouping of product families with its own lifetime and reminder settings.
    /// </summary>
    public class ProductFamilyGroup : BaseEntity
    {
        /// <summary>
        /// Bezeichnung
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Status 
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// LifetimeMonths
        /// </summary>
        public int LifetimeMonths { get; set; }

        /// <summary>
        /// RememberDays
        /// </summary>
        public int RememberDays { get; set; }
    }
}
