/*
 * Carries the values for filling an email template: check type, customer, device, helpdesk number,
 * description and creation date, check status and execution time. Unlike the other types here, it
 * derives from no base entity.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class EmailTemplateVariableInformation
    {
        [DataMember]
        public virtual string Checktype { get; set; }

        [DataMember]
        public virtual int CustomerI3D { get; set; }

        [DataMember]
        public virtual string CustomerName { get; set; }

        [DataMember]
        public virtual int DeviceI3D { get; set; }

        [DataMember]
        public virtual string DeviceName { get; set; }

        [DataMember]
        public virtual int HelpdeskI3D { get; set; }

        [DataMember]
        public virtual int HelpdeskNumber { get; set; }

        [DataMember]
        public virtual string HelpdeskDescription { get; set; }

        /// <summary>
        /// Both DateTime properties are non-nullable, so an unset date reads as DateTime.MinValue
        /// instead of null.
        /// </summary>
        [DataMember]
        public virtual DateTime HelpdeskCreateDate { get; set; }

        [DataMember]
        public virtual string CheckStatus { get; set; }

        [DataMember]
        public virtual DateTime CheckExecutionDate { get; set; }
    }
}
