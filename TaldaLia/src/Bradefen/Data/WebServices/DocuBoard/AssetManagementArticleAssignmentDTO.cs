/*
 * Data contract for an article assignment in asset management, identified by ArticleCode and the
 * integer ArticleI3D, with type information from the warehousing article-management interfaces.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Warehousing.ArticleManagement;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    [DataContract]
    public class AssetManagementArticleAssignmentDTO: BaseDTO
    {
        #region Properties

        /// <summary>
        /// Nullable, so an assignment may omit ArticleType, while TypeKind is always present and
        /// defaults to its enum's zero value.
        /// </summary>
        [DataMember]
        public RMMArticleType? ArticleType { get; set; }

        [DataMember]
        public String ArticleCode { get; set; }

        [DataMember]
        public Int32 ArticleI3D { get; set; }

        [DataMember]
        public RMMArticleTypeKind TypeKind { get; set; }

        #endregion
    }
}
