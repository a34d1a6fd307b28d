/*
 * Serializable record for one source column of an article import, given by file number, column
 * name and column number.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportDistriFieldsDTO : BaseDTO
    {
        [DataMember]
        public Int32 ArticleImportI3D { get; set; }

        [DataMember]
        public Int32 FileNumber { get; set; }

        [DataMember]
        public String ColumnName { get; set; }

        [DataMember]
        public Int32 ColumnNumber { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so it is not serialized and is null after deserialization.
        /// </summary>
        public String DisplayColumnName { get; set; }
    }
}
