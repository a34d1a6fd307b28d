/*
 * Describes a document shared through a token: who shared it, when the share expires, which
 * receipt or stored document it refers to, and the document bytes and name. It also holds the
 * salutation, signature and conclusion references, the list of SharedDocumentForAcceptance
 * entries, and the receiver's signature details. State holds the share's overall state.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments;

namespace Bradefen.Data.Entities.Administration.FileManagement.SharedDocuments
{

    public class SharedDocument : Bradefen.Data.Entities.BaseEntity
    {
        #region Public Properties

        public virtual string Token
        {
            get;
            set;
        }

        public virtual DateTime? ExpiredDate
        {
            get;
            set;
        }

        public virtual int EmployeeI3D
        {
            get;
            set;
        }

        /// <summary>
        /// The receipt is identified by I3D, kind and number, which are all nullable, as is
        /// DocumentI3D, so any of these references can be absent.
        /// </summary>
        public virtual int? ReceiptI3D
        {
            get;
            set;
        }

        public virtual BradefenObjectKindNumeric? ReceiptKind
        {
            get;
            set;
        }

        public virtual int? ReceiptNumber
        {
            get;
            set;
        }

        public virtual int? DocumentI3D
        {
            get;
            set;
        }

        public virtual byte[] DocumentData
        {
            get;
            set;
        }

        public virtual string DocumentName
        {
            get;
            set;
        }

        /// <summary>
        /// IsEncrypted and AuthenticationKey are stored next to DocumentData; this entity neither
        /// encrypts the data nor checks the key.
        /// </summary>
        public virtual bool IsEncrypted
        {
            get;
            set;
        }

        public virtual string AuthenticationKey
        {
            get;
            set;
        }

        public virtual int? SalutationI3D
        {
            get;
            set;
        }

        public virtual int? SignatureI3D
        {
            get;
            set;
        }

        public virtual int? ConclusionI3D
        {
            get;
            set;
        }


        public virtual IList<SharedDocumentForAcceptance> SharedDocumentForAcceptance
        {
            get;
            set;
        }

        public virtual string ReceiverSignatureName
        {
            get;
            set;
        }

        /// <summary>
        /// IsSigned, SignedDate and SignedFromIp are set independently, and this class keeps no
        /// rule that ties them together; SignedDate stays null until it is set.
        /// </summary>
        public virtual bool IsSigned
        {
            get;
            set;
        }

        public virtual DateTime? SignedDate
        {
            get;
            set;
        }

        public virtual string SignedFromIp
        {
            get;
            set;
        }

        public virtual SharedDocumentState State
        {
            get;
            set;
        }

        #endregion
    }
}
