using System;
using Bradefen.Data.Entities.Merchandise.Articles;

namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails
{
    /// <summary>
    /// Describes a customer article
    /// </summary>
    [Serializable]
    public class CustomerArticle : PersistedEntity
    {
        /// <summary>
        /// Gets or sets I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        /// Gets or sets Customer
        /// </summary>
        public virtual CustomerCompact Customer { get; set; }


        /// <summary>
        /// Gets or sets Article
        /// </summary>
        public virtual ArticleCompact Article { get; set; }

        /// <summary>
        /// Gets or sets CustomerArticleCode
        /// </summary>
        public virtual string CustomerArticleCode { get; set; }
    }
}
