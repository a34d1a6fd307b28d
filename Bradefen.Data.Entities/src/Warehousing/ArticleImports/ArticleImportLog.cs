/*
 * Records one log message of an article import with its time, state and owner.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports;

namespace Bradefen.Data.Entities.Warehousing.ArticleImports
{
    public class ArticleImportLog : BaseEntity
    {
        /// <summary>
        /// This is nullable, so a log entry need not belong to a particular import.
        /// </summary>
        public int? ArticleImportI3D { get; set; }

        public virtual string Message { get; set; }

        public virtual DateTime Date { get; set; }

        public virtual ArticleImportLogState State { get; set; }

        public virtual ArticleImportOwner ImportOwner { get; set; }
    }
}
