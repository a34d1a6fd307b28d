/*
 * A serializable article assignment that does not derive from BaseEntity and declares its own I3D.
 * ArticleType may be null, while TypeKind always has a value.
 */
using Bradefen.Interfaces.Warehousing.ArticleManagement;
using System;

namespace Bradefen.Data.Entities.DocuBoard
{
    [Serializable]
    public class AssetManagementArticleAssignment
    {
        public virtual int I3D { get; set; }
        public virtual RMMArticleType? ArticleType { get; set; }
        public virtual string ArticleCode { get; set; }
        public virtual int ArticleI3D { get; set; }
        public virtual RMMArticleTypeKind TypeKind { get; set; }
    }
}
