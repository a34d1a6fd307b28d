using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    /// <summary>
    /// Maps a distributor name from a multi-distributor list to an Bradefen distributor I3D.
    /// </summary>
    [DataContract]
    public class ArticleImportMultiDistributorDTO
    {
        [DataMember]
        public Int32 I3D { get; set; }
        [DataMember]
        public Int32 ArticleImportI3D { get; set; }
        [DataMember]
        public String DistributorName { get; set; }
        [DataMember]
        public Int32 BradefenDistributorI3D { get; set; }
    }
}
