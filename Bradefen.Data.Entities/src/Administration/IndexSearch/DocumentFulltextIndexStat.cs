/*
 * Tracks index upkeep for one document: when its full-text entry was last updated and whether a
 * new update has been requested.
 */
using System;

namespace Bradefen.Data.Entities.Administration.IndexSearch
{
    /// <summary>
    /// A Stat!
    /// </summary>
    public class DocumentFulltextIndexStat
    {
        #region public Fields

        public virtual int DocumentI3D { get; set; }

        public virtual DateTime LastUpdate { get; set; }

        public virtual bool IsUpdateRequested { get; set; }

        #endregion public Fields
    }
}
