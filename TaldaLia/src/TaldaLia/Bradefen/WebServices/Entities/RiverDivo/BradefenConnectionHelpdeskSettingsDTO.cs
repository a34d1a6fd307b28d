/*
 * Exposes a single helpdesk setting, the priority ID, taken from the host's HelpdeskSettings
 * group.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionHelpdeskSettingsDTO : BaseDTO
    {
        [DataMember]
        public int? HelpdeskPriorityID { get; set; }

        /// <summary>
        /// Copies only HelpdeskPriorityID, so the inherited I3D is not assigned. A null source
        /// priority stays null.
        /// </summary>
        public static BradefenConnectionHelpdeskSettingsDTO Create(global::Bradefen.Data.Entities.Administration.Settings.SettingGroups.HelpdeskSettings settings)
        {
            var connectionDto = new BradefenConnectionHelpdeskSettingsDTO()
            {
                HelpdeskPriorityID = settings.HelpdeskPriorityID
            };
            return connectionDto;
        }
    }
}
