/*
 * Describes one configured article import: where the source comes from (URL, credentials, port,
 * directory, file list, compression), how to parse it (encoding, headers, delimiter, decimal and
 * quote characters), how columns map to fields, when it recurs, and the result of the last run.
 * Its lists hold the ArticleImportFields, ArticleImportFieldsAssign, ArticleImportFileName and
 * ArticleImportMultiDistributor rows, each of which carries an ArticleImportI3D value.
 */
using System;
using System.Collections.Generic;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports;

namespace Bradefen.Data.Entities.Warehousing.ArticleImports
{
    public class ArticleImport : BaseEntity
    {
        /// <summary>
        /// The constructor is empty, so every list member starts as null and must be assigned
        /// before use.
        /// </summary>
        public ArticleImport()
        {
        }       

        public virtual string Name { get; set; }
        public virtual int? DistributorField { get; set; }
        public virtual ArticleImportType ImportType { get; set; }

        /// <summary>
        /// Maps distributor names found in the data to Bradefen distributors for multi-distributor
        /// imports.
        /// </summary>
        public virtual IList<ArticleImportMultiDistributor> MultiDistributor { get; set; }

        /// <summary>
        /// DistributorI3D is a non-nullable int, so an unset distributor reads as 0, while
        /// DistributorField above can be null.
        /// </summary>
        public virtual int DistributorI3D { get; set; }

        public virtual bool IsServiceActive { get; set; }

        public virtual bool State { get; set; }

        public virtual IList<ArticleImportFields> ArticleImportFields { get; set; }

        public virtual IList<ArticleImportFieldsAssign> ArticleImportFieldsAssign { get; set; }

        public virtual DateTime? LastImportDate { get; set; }

        public virtual byte[] LastImportHash { get; set; }

        public virtual ArticleImportRecurrenceType RecurrenceType { get; set; }

        public virtual DateTime? RecurrenceTime { get; set; }

        public virtual int RecurrenceInterval { get; set; }

        public virtual DownloadType DownloadType { get; set; }

        public virtual ArticleImportSourceEncoding Encoding { get; set; }

        public virtual bool FirstRowContainsHeaders { get; set; }

        public virtual ArticleImportDelimiterCharacter DelimiterCharacter { get; set; }

        public virtual ArticleImportDecimalCharacter DecimalCharacter { get; set; }

        /// <summary>
        /// This is a string rather than a char, so it may be empty or longer than one character.
        /// </summary>
        public virtual string QuoteCharacter { get; set; }

        public virtual string Url { get; set; }

        public virtual bool UseAuthentication { get; set; }

        public virtual string Username { get; set; }

        public virtual string Password { get; set; }

        /// <summary>
        /// A null value leaves the port unset; this class supplies no default.
        /// </summary>
        public virtual int? Port { get; set; }

        public virtual string Directory { get; set; }

        public virtual IList<ArticleImportFileName> Files { get; set; }

        public virtual FileCompression FileCompression { get; set; }

        public virtual string LastImportResult { get; set; }

        public virtual bool IsAvailabilityList { get; set; }

        public virtual ArticleImportKind ImportKind { get; set; }

        public virtual string Notice { get; set; }

        public virtual int HerstellerImportI3D { get; set; }

        public virtual bool AllowMultirowsTexte { get; set; }

        public virtual DateTime? ActivationDate { get; set; }
    }
}
