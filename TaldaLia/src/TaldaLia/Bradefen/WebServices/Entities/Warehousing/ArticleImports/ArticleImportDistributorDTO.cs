/*
 * Serializable pairing of an import distributor name with a distributor I3D.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportDistributorDTO : BaseDTO
    {
        [DataMember]
        public String ImportDistributorName { get; set; }

        [DataMember]
        public Int32 DistributorI3D { get; set; }
    }
}
