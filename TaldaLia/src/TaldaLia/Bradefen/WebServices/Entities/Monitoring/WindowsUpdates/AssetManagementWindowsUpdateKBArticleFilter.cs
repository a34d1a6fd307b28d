/*
 * Carries KB article query criteria as two id lists, each null unless set, since neither has an
 * initializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract()]
    public class AssetManagementWindowsUpdateKBArticleFilter
    {
        [DataMember()]
        public List<int> I3Ds { get; set; }

        [DataMember()]
        public List<int> WindowsUpdateI3Ds { get; set; }
    }
}
