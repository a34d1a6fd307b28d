/*
 * Adds one KBArticleGUID string to every field of AssetManagementWindowsUpdateDTO, giving one flat
 * record of an update and one article.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract()]
    public class AssetManagementWindowsUpdateWithKBArticleI3DDTO : AssetManagementWindowsUpdateDTO
    {
        [DataMember()]
        public string KBArticleGUID { get; set; }
    }
}
