/*
 * Extends the stored task preview with its Data string; every preview field is inherited
 * unchanged.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ScheduledTask
{
    [DataContract()]
    public class StoredScheduledTaskDTO : StoredScheduledTaskPreviewDTO
    {
        [DataMember()]
        public string Data { get; set; }
    }
}
