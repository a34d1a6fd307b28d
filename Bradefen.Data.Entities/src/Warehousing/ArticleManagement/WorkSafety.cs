/*
 * Describes one work safety item with its designation, description, image bytes and the
 * ArticleI3Ds list, for IWorkSafety.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.Warehousing.ArticleManagement;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    public class WorkSafety : BaseEntity, IWorkSafety
    {
        public virtual string Designation { get; set; }

        public virtual string Description { get; set; }

        public virtual byte[] Image { get; set; }

        public virtual IList<int> ArticleI3Ds { get; set; }
    }
}
