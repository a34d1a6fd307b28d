/*
 * Criteria for selecting update categories by GUID strings or by names, with an optional severity
 * that stays null when not given.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter
{
    [DataContract]
    public class WindowsUpdateCategoryFilter
    {
        [DataMember]
        public List<string> CategoryGUIDs { get; set; }

        [DataMember]
        public List<string> CategoryNames { get; set; }

        [DataMember]
        public WindowsUpdateSeverity? MsrcSeverity { get; set; }
    }
}
