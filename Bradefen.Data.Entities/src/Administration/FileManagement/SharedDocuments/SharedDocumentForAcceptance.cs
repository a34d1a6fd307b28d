using System;

namespace Bradefen.Data.Entities.Administration.FileManagement.SharedDocuments
{
    /// <summary>
    /// SharedDocumentForAcceptance
    /// </summary>
    public class SharedDocumentForAcceptance : Bradefen.Data.Entities.BaseEntity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the token
        /// </summary>
        public virtual string Token { get; set; }

        /// <summary>
        /// Gets or sets the i3d of the shared document
        /// </summary>
        public virtual int SharedDocumentI3D { get; set; }

        /// <summary>
        /// Gets or sets the employee who created this SharedDocumentForAcceptance
        /// </summary>
        public virtual int EmployeeI3D { get; set; }

        /// <summary>
        /// Gets or sets if this SharedDocumentForAcceptance has been accepted
        /// </summary>
        public virtual bool? HasAccepted { get; set; }

        /// <summary>
        /// Gets or sets the acceptance date
        /// </summary>
        public virtual DateTime? AcceptDate { get; set; }

        /// <summary>
        /// Gets or sets the comment of the employee
        /// </summary>
        public virtual string Comment { get; set; }

        #endregion
    }
}
