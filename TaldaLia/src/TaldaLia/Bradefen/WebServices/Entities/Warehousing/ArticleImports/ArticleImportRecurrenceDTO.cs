/*
 * Serializable recurrence type and time; this time is non-nullable, unlike RecurrenceTime on
 * ArticleImportDTO.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportRecurrenceDTO
    {
        [DataMember]
        public ArticleImportRecurrenceType Type { get; set; }

        [DataMember]
        public DateTime Time { get; set; }
    }
}
