/*
 * Records one change entry for a product family or group, with its description, author and time;
 * either reference may be null.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    public class PlmLog : BaseEntity
    {
        public virtual int? ProductFamilyGroupI3D { get; set; }

        public virtual int? ProductFamilyI3D { get; set; }

        public string Description { get; set; }

        public virtual string ChangedBy { get; set; }

        public virtual DateTime ChangedAt { get; set; }
    }
}
