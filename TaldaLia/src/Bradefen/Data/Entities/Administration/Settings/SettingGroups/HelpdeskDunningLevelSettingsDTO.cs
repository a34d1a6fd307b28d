/*
 * Settings group holding a minimum helpdesk dunning reminder mode and three optional notice texts,
 * numbered 1 to 3. A notice that is never set stays null.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Administration.Settings.SettingGroups
{
    [DataContract]
    public class HelpdeskDunningLevelSettingsDTO
    {
        [DataMember]
        public HelpdeskDunningLevelReminderMode MinimumLevel { get; set; }
        [DataMember]
        public string? DunningLevelNotice1 { get; set; }
        [DataMember]
        public string? DunningLevelNotice2 { get; set; }
        [DataMember]
        public string? DunningLevelNotice3 { get; set; }
    }
}
