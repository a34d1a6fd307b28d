using System;

namespace Bradefen.Data.Entities.AppointmentRequests
{
    /// <summary>
    /// An Appointment Proposal
    /// </summary>
    public class AppointmentProposal : BaseEntity
    {
        #region Public Properties

        /// <summary>
        /// I3D of the related appointment
        /// </summary>
        public virtual string AppointmentId { get; set; }

        /// <summary>
        /// I3D of the related appointment request
        /// </summary>
        public virtual int AppointmentRequestI3D { get; set; }

        ///<summary>
        ///Start Date/Time
        ///</summary>
        public virtual DateTime StartDate { get; set; }

        ///<summary>
        ///End Date/Time
        ///</summary>
        public virtual DateTime? EndDate { get; set; }

        ///<summary>
        ///All Day Event?
        ///</summary>
        public virtual bool AllDay { get; set; }


        #endregion

    }
}
