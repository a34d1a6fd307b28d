/*
 * Source settings for reading an article import from a file path. They say which file to use or
 * whether to take the newest one, whether it is an archive and which entry inside it to read, and
 * how to parse the text. Delimiter, decimal and quote characters are plain strings here, not the
 * enum types used by ArticleImportDTO.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportFileSourceDTO : IArticleImportSourceDTO
    {
        [DataMember]
        public String FilePath { get; set; }

        [DataMember]
        public Boolean UseNewestFile { get; set; }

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
