/*
 * Defines a unit with short text, name, a double VPE, int codes for Standard, Status and TimeUnit,
 * and an int FactorToSeconds. It derives from PersistedEntity, declares its own I3D key and is
 * Serializable.
 */
using Bradefen.Data.Entities.Merchandise.Articles;
using System;

namespace Bradefen.Data.Entities.Warehousing
{
    [Serializable]
    public class ArticleUnit : PersistedEntity
    {
        #region Properties

        public virtual int I3D { get; set; }

        public virtual string ShortText { get; set; }

        public virtual string Name { get; set; }

        public virtual double VPE { get; set; }

        public virtual int Standard { get; set; }

        public virtual int Status { get; set; }

        public virtual int TimeUnit { get; set; }

        public virtual int FactorToSeconds { get; set; }

        #endregion
    }
}
