/*
 * Source settings for fetching an article import over FTP: server address, optional port,
 * directory, and either a file name or the newest-file choice. It also carries archive handling,
 * optional credentials and text parsing options. ArticleImportSftpSourceDTO derives from it
 * without adding members, so both protocols share this exact shape.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportFtpSourceDTO : IArticleImportSourceDTO
    {
        [DataMember]
        public String Address { get; set; }

        /// <summary>
        /// Nullable, so an unset port stays null instead of reading as zero.
        /// </summary>
        [DataMember]
        public Nullable<Int32> Port { get; set; }

        [DataMember]
        public String Directory { get; set; }

        [DataMember]
        public String FileName { get; set; }

        [DataMember]
        public Boolean UseNewestFile { get; set; }

        [DataMember]
        public Boolean IsArchive { get; set; }

        [DataMember]
        public String FileInArchive { get; set; }

        [DataMember]
        public Boolean UseAuthentication { get; set; }

        [DataMember]
        public String Username { get; set; }

        [DataMember]
        public String Password { get; set; }

        [DataMember]
        public ArticleImportSourceEncoding Encoding { get; set; }

        [DataMember]
        public Boolean FirstRowContainsHeaders { get; set; }

        [DataMember]
        public String DelimiterCharacter { get; set; }

        [DataMember]
        public String DecimalCharacter { get; set; }

        [DataMember]
        public String QuoteCharacter { get; set; }
    }
}
