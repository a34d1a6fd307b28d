/*
 * Data contract extending notification with a flag that marks test notifications.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable
{
    [DataContract]
    public class NableNotification : notification
    {

        [DataMember]
        public bool IsTestNotification { get; set; }
    }
}
