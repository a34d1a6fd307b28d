namespace Bradefen.Data.Entities.Warehousing.ArticleImports
{
    /// <summary>
    /// Distributor name from import data with its optional Bradefen distributor; null means
    /// unassigned.
    /// </summary>
    public class ArticleImportMultiDistributor : BaseEntity
    {
        public virtual int ArticleImportI3D { get; set; }

        public virtual string DistributorName { get; set; }

        public virtual int? BradefenDistributorI3D { get; set; }
    }
}
