namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    /// <summary>
    /// Marks the settings of one source an article import reads from (file, FTP, HTTP, Wortmann).
    /// </summary>
    public interface IArticleImportSourceDTO
    {
    }
}
