/*
 * Records one log entry about a shared document: its Kind, a free text, the creating employee and
 * time, the receiver's mail address, and which shared document the entry concerns.
 */
using System;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments;

namespace Bradefen.Data.Entities.Administration.FileManagement.SharedDocuments
{
    public class SharedDocumentLog : Bradefen.Data.Entities.BaseEntity
    {
        #region Public Properties

        public virtual SharedDocumentLogKind Kind
        {
            get;
            set;
        }

        public virtual string Text
        {
            get;
            set;
        }

        public virtual int CreatedByEmployeeI3D
        {
            get;
            set;
        }

        public virtual DateTime CreatedDate
        {
            get;
            set;
        }

        public virtual string ReceiverMail
        {
            get;
            set;
        }

        /// <summary>
        /// SharedDocumentKind and DocumentI3D are nullable, while SharedDocumentI3D is a
        /// non-nullable int, so every entry names a shared document but can lack the underlying
        /// document.
        /// </summary>
        public virtual BradefenObjectKindNumeric? SharedDocumentKind
        {
            get;
            set;
        }

        public virtual int? DocumentI3D
        {
            get;
            set;
        }

        public virtual int SharedDocumentI3D
        {
            get;
            set;
        }

        #endregion
    }
}
