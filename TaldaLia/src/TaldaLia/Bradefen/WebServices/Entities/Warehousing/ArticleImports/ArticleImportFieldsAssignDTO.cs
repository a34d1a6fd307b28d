using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    /// <summary>
    /// Maps one Bradefen field to source columns of an import.
    /// </summary>
    [DataContract]
    public class ArticleImportFieldsAssignDTO
    {
        [DataMember]
        public Int32 I3D { get; set; }

        [DataMember]
        public Int32 ArticleImportI3D { get; set; }

        [DataMember]
        public Int32 BradefenFieldID { get; set; }

        /// <summary>
        /// Stored as a single string, not a list, even when it refers to more than one column.
        /// </summary>
        [DataMember]
        public String DistriFields { get; set; }
    }
}
