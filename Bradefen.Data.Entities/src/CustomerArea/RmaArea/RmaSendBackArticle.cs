namespace Bradefen.Data.Entities.CustomerArea.RmaArea
{
    /// <summary>
    /// An article on a send back order
    /// </summary>
    /// <remarks>Entity: RmaSendBackArticle; 253;BradefenProduction.RmaSendBackArticle</remarks>
    public class RmaSendBackArticle : BaseEntity
    {
        /// <summary>
        /// Gets or sets the rma article
        /// </summary>
        public virtual RmaArticle RmaArticle { get; set; }

        /// <summary>
        /// Gets or sets the error description for the supplier
        /// </summary>
        public virtual string ErrorDescriptionForSupplier { get; set; }

        /// <summary>
        /// Gets or sets the accessories for the supplier
        /// </summary>
        public virtual string AccessoriesForSupplier { get; set; }

    }
}
