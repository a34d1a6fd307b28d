/*
 * Serializable log entry for one article import: the import's I3D, a message, a timestamp, a log
 * state and the import owner.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportLogDTO
    {
        [DataMember]
        public Int32 ArticleImportI3D { get; set; }

        [DataMember]
        public String Message { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public ArticleImportLogState State { get; set; }

        [DataMember]
        public ArticleImportOwner ImportOwner { get; set; }
    }
}
