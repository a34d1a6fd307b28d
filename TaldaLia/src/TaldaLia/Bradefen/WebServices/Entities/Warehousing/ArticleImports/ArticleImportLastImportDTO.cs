/*
 * Serializable pair of an optional import date and a byte-array hash.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportLastImportDTO
    {
        [DataMember]
        public Nullable<DateTime> Date { get; set; }

        [DataMember]
        public Byte[] Hash { get; set; }
    }
}
