/*
 * Wraps one monitoring device DTO in a data contract; it is the element type of a task action's
 * device list.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.TaskManager.Actions
{
    [DataContract]
    public class TaskManagementActionDeviceDTO : BaseDTO
    {
        [DataMember]
        public Monitoring.AssetManagementDeviceDTO Device { get; set; }
    }
}
