using System;
using Bradefen.Interfaces;
using Bradefen.Interfaces.AppointmentRequests;

namespace Bradefen.Data.Entities.AppointmentRequests
{
    /// <summary>
    /// An Appointment request
    /// </summary>
    public class AppointmentRequest : BaseEntity
    {
        #region Public Properties
        /// <summary>
        /// Remote Guid
        /// </summary>
        public virtual Guid Guid { get; set; }

        /// <summary>
        /// Agent I3D
        /// </summary>
        public virtual int? EmployeeI3D { get; set; }

        /// <summary>
        /// Customers Salutation I3D
        /// </summary>
        public virtual int? SalutationI3D { get; set; }

        /// <summary>
        /// Start Date
        /// </summary>
        public virtual DateTime? StartDate { get; set; }

        ///<summary>
        ///I3D of the related receipt
        ///</summary>
        public virtual int? ObjectI3D { get; set; }

        ///<summary>
        ///ObjectKind of the related receipt
        ///</summary>
        public virtual BradefenObjectKindNumeric? ObjectKind { get; set; }

        ///<summary>
        ///I3D of the related customer
        ///</summary>
        public virtual int? CustomerI3D { get; set; }

        ///<summary>
        ///Customer Contact Person I3D
        ///</summary>
        public virtual int? AddressContactI3D { get; set; }

        ///<summary>
        ///Customers email address
        ///</summary>
        public virtual string ContactEmail { get; set; }

        ///<summary>
        ///Customers contact person name
        ///</summary>
        public virtual string ContactName { get; set; }

        ///<summary>
        ///Customers Name
        ///</summary>
        public virtual string CustomerName { get; set; }

        ///<summary>
        ///Internal Note
        ///</summary>
        public virtual string InternalNote { get; set; }

        ///<summary>
        ///Subject
        ///</summary>
        public virtual string Subject { get; set; }

        ///<summary>
        ///Message Body
        ///</summary>
        public virtual string Body { get; set; }

        ///<summary>
        ///Appointment Location
        ///</summary>
        public virtual string Place { get; set; }

        ///<summary>
        ///Customers message
        ///</summary>
        public virtual string Message { get; set; }

        ///<summary>
        ///Appointment Request state
        ///</summary>
        public virtual AppointmentRequestState RequestState { get; set; }

        ///<summary>
        ///Created date of the appointment request
        ///</summary>
        public virtual DateTime CreatedDate { get; set; }

        ///<summary>
        ///Change date of the appointment request
        ///</summary>
        public virtual DateTime ChangedDate { get; set; }

        #endregion

    }
}
