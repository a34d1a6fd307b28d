/*
 * Source settings for downloading an article import from a URL, with optional credentials, archive
 * handling and text parsing options. Unlike the file and FTP sources it has no newest-file flag.
 * ArticleImportHttpsSourceDTO derives from it without adding members.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportHttpSourceDTO : IArticleImportSourceDTO
    {
        [DataMember]
        public String Url { get; set; }

        [DataMember]
        public Boolean UseAuthentication { get; set; }

        [DataMember]
        public String Username { get; set; }

        [DataMember]
        public String Password { get; set; }

        [DataMember]
        public Boolean IsArchive { get; set; }

        [DataMember]
        public String FileInArchive { get; set; }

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
