/*
 * Asks for the state of the article import given by ArticleImportID.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class ArticleImportStateRequest
    {
        [DataMember]
        public int ArticleImportID { get; set; }
    }
}
