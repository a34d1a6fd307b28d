/*
 * Stores a file's raw bytes and creation date, attached to an owner that is identified by a key
 * and an integer owner kind.
 */
using System;

using Bradefen.Data.Entities.Sales;

namespace Bradefen.Data.Entities.EDI
{
    public class EDIDocuments : BaseEntity
    {
        #region "   Properties  "

        public virtual int OwnerI3D { get; set; }

        public virtual int OwnerKind { get; set; }

        public virtual DateTime CreateDate { get; set; }

        public virtual byte[] FileData { get; set; }

        #endregion
    }
}
