/*
 * Links one KB article GUID string to one Windows update id;
 * AssetManagementWindowsUpdateDTO.KBArticles holds a list of these.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract()]
    public class AssetManagementWindowsUpdateKBArticleDTO : BaseDTO
    {
        [DataMember()]
        public int WindowsUpdateI3D { get; set; }

        [DataMember()]
        public string KBArticleGUID { get; set; }
    }
}
