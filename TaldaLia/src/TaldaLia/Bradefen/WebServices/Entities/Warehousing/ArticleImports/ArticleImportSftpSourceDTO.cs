/*
 * SFTP source with exactly the FTP source's members, none added.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportSftpSourceDTO : ArticleImportFtpSourceDTO { }
}
