/*
 * Extends BaseDTO with a customer id, an optional contract id, an optional time span in hours, a
 * last-received time, an active flag, and a sender and a subject string.
 */
using System;
using System.Runtime.Serialization;

using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract()]
    public class HelpdeskWorkflowMissingEmailCheckDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// These three properties are virtual, so a derived class can override them.
        /// </summary>
        [DataMember()]
        public virtual int CustomerI3D { get; set; }

        [DataMember()]
        public virtual Int32? ContractI3D { get; set; }

        [DataMember()]
        public virtual Int32? TimeSpanInHours { get; set; }

        [DataMember()]
        public DateTime LastReceived { get; set; }

        [DataMember()]
        public bool IsActive { get; set; }

        [DataMember()]
        public string FromEmail { get; set; }

        [DataMember()]
        public string Subject { get; set; }
        #endregion
    }
}
