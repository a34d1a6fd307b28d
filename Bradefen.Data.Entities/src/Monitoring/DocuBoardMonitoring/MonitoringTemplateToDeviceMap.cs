/*
 * Links a monitoring template to a customer and, optionally, to one device by id and class name,
 * with a creation time and flags for pending updates and pickup.
 */
using System.Runtime.Serialization;
using System;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
	public class MonitoringTemplateToDeviceMap: BaseEntity
    {   
		[DataMember]
        public int TemplateI3D { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; } 
        [DataMember]
        public int? DeviceI3D { get; set; }
        [DataMember]
        public string DeviceClassName { get; set; }
        [DataMember]
        public DateTime CreatedDatetime { get; set; }
        [DataMember]
        public bool IsUpdateData { get; set; }
        /// <summary>
        /// IsPicked and PickedDatetime are independent auto-properties; nothing here keeps them
        /// consistent, so code that sets one must set the other.
        /// </summary>
        [DataMember]
        public bool IsPicked { get; set; } 
        [DataMember]
        public DateTime? PickedDatetime { get; set; }
    }
}
