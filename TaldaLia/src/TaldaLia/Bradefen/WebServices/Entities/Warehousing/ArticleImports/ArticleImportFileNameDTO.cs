/*
 * Serializable entry for one file of an article import: the import's I3D, the file name, its
 * position and whether it is compressed.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportFileNameDTO : BaseDTO
    {
        [DataMember]
        public Int32 ArticleImportI3D { get; set; }

        [DataMember]
        public String FileName { get; set; }

        [DataMember]
        public Int32 Position { get; set; }

        [DataMember]
        public Boolean IsCompressed { get; set; }
    }
}
