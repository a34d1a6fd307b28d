using System.Collections.Generic;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Bradefen.Interfaces.Warehousing.ArticleManagement;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// EnvironmentalProtection
    /// </summary>
    public class EnvironmentalProtection : BaseEntity, IEnvironmentalProtection
    {
        /// <summary>
        /// Designation
        /// </summary>
        public virtual string Designation { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Image
        /// </summary>
        public virtual byte[] Image { get; set; }

        /// <summary>
        /// ArticleI3Ds
        /// </summary>
        public virtual IList<int> ArticleI3Ds { get; set; }
    }
}
