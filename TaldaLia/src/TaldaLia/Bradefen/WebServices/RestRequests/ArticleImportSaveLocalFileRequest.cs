/*
 * Carries file content as a string together with its file name and a local directory, for saving a
 * file during an article import.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class ArticleImportSaveLocalFileRequest
    {
        [DataMember]
        public string FileContent { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string LocalDir { get; set; }
    }
}
