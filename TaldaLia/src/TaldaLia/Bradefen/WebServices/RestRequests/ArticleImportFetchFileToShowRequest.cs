/*
 * Carries a file name, a directory name and an integer import encoding for fetching an import file
 * to show.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class ArticleImportFetchFileToShowRequest
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string DirName { get; set; }

        [DataMember]
        public int ImportEncoding { get; set; }
    }
}
