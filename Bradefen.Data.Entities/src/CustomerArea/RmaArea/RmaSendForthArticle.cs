using System;

namespace Bradefen.Data.Entities.CustomerArea.RmaArea
{
    /// <summary>
    /// An article on a send forth item
    /// </summary>
    /// <remarks>Entity: RmaSendForthArticle; 253;BradefenProduction.RmaSendForthArticle</remarks>
    public class RmaSendForthArticle : BaseEntity
    {
        /// <summary>
        /// Gets or sets the rma article
        /// </summary>
        public virtual RmaArticle RmaArticle { get; set; }

        /// <summary>
        /// Gets or sets the I3D of the rma send back item
        /// </summary>
        public virtual int RmaSendBackItemI3D { get; set; }

        /// <summary>
        /// Gets or sets the error description from the supplier
        /// </summary>
        public virtual string ErrorDescriptionFromSupplier { get; set; }

        /// <summary>
        /// Gets or sets the accessories from the supplier
        /// </summary>
        public virtual string AccessoriesFromSupplier { get; set; }

        /// <summary>
        /// Gets or sets the i3d of an article that should returned and was sent to the customer
        /// </summary>
        public virtual Nullable<int> OrigForthArticleI3D { get; set; }
        
        /// <summary>
        /// Gets or sets i3d of an warehouse where the forth article is positioned
        /// </summary>
        public virtual Nullable<int> ForthWarehouseI3D { get; set; }
    }
}
