namespace Bradefen.Data.Entities.Warehousing.ArticleImports
{
    /// <summary>
    /// Maps a distributor name used in import data to an Bradefen distributor.
    /// </summary>
    public class ArticleImportDistributor : BaseEntity
    {
        public virtual string ImportDistributorName { get; set; }

        public virtual int DistributorI3D { get; set; }
    }
}
