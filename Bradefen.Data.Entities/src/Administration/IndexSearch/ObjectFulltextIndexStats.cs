/*
 * Object counterpart of DocumentFulltextIndexStat, keyed by ObjectI3D plus Kind, that holds the
 * last update time and an update-requested flag; unlike that class, it derives from BaseEntity.
 */
using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Administration.IndexSearch
{
    /// <summary>
    /// Comment for ObjectFulltextIndexStats
    /// </summary>
    public class ObjectFulltextIndexStats : BaseEntity
    {
        #region public Fields

        public virtual int ObjectI3D { get; set; }

        public virtual BradefenObjectKindNumeric Kind { get; set; }

        public virtual DateTime LastUpdate { get; set; }

        public virtual bool IsUpdateRequested { get; set; }

        #endregion public Fields
    }
}
