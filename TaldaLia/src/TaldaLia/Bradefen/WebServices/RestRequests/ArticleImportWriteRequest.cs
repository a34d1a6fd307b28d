/*
 * Names an article import to write and says whether its log should include details.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class ArticleImportWriteRequest
    {
        [DataMember]
        public int ArticleImportID { get; set; }

        [DataMember]
        public bool LogWithDetails { get; set; }
    }
}
