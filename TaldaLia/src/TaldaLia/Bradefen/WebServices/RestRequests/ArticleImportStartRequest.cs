/*
 * Names an article import by ArticleImportID and gives the ArticleImportOwner under which it is to
 * be started.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports;

    #endregion
    
    [DataContract]
    public class ArticleImportStartRequest
    {
        [DataMember]
        public int ArticleImportID { get; set; }

        [DataMember]
        public ArticleImportOwner Owner { get; set; }
    }
}
