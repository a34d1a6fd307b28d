/*
 * Filters profile settings by source, type and target lists, plus a flag for standard profile
 * settings only; no constructor fills the lists, so each may be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.UserProfiles
{
    [DataContract]
    public class UserProfileSettingFilter
    {
        [DataMember]
        public List<UserProfileSettingSource> Sources { get; set; }

        [DataMember]
        public List<UserProfileSettingType> Types { get; set; }

        [DataMember]
        public List<string> Targets { get; set; }

        [DataMember]
        public bool LoadStandardProfileSettingsOnly { get; set; }
    }
}
