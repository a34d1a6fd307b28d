using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Bradefen.Interfaces.BL;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing
{
    /// <summary>
    /// One article with its work items and child articles, nested recursively through
    /// ChildArticles, for export to and import from another system.
    /// </summary>
    [DataContract]
    public class ArticleWrapperForExportAndImport
    {
        [DataMember]
        public ArticleDTO Article { get; set; }

        /// <summary>
        /// this Id is only use for import articleworkitem data and link with article of original system.
        /// When we export data then the data will be import of other system then all data show link with article of other system.
        /// Article.I3D is not change when we export/import from onesystem another system .so useing this ID
        /// </summary>
        [DataMember]
        public int OriginalArticleI3D { get; set; }

        /// <summary>
        /// Work items belonging to Article. On import they are linked through OriginalArticleI3D
        /// rather than Article.I3D.
        /// </summary>
        [DataMember]
        public List<ArticleWorkItemDTO> ArticleWorkItems { get; set; }

        /// <summary>
        /// OriginalArticleI3D of the parent wrapper. Nullable so that top-level articles can leave
        /// it empty.
        /// </summary>
        [DataMember]
        public int? OriginalParentArticleI3D { get; set; }

        /// <summary>
        /// Nested wrappers of the same type. The tree can be of any depth.
        /// </summary>
        [DataMember]
        public List<ArticleWrapperForExportAndImport> ChildArticles { get; set; }

        /// <summary>
        /// Per-article outcome, left null until a result has been set.
        /// </summary>
        [DataMember]
        public ResultStatus? Status { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
