/*
 * Settings for update notifications: the notification kind and a list of employee identifiers; the
 * list has no initializer, so it stays null unless a caller sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Updates
{
    [DataContract]
    public class UpdateAvailableNotificationSettingsDTO
    {
        #region Properties

        [DataMember]
        public UpdateAvailableNotificationKind NotificationKind { get; set; }

        [DataMember]
        public List<int> EmployeeI3Ds { get; set; }

        #endregion Properties
    }
}
