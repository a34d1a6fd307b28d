/*
 * Describes a document for document sync by its name, its owning directory (OwnerDirI3D), its size
 * and its last change date, which is nullable.
 */
using System;

namespace Bradefen.Data.Entities.Administration.FileManagement
{
    public class DocSyncDocument : Bradefen.Data.Entities.BaseEntity
    {
        #region Public Properties

        public virtual string Name
        {
            get;
            set;
        }

        public virtual int OwnerDirI3D
        {
            get;
            set;
        }

        public virtual int FileSize
        {
            get;
            set;
        }

        public virtual DateTime? ChangedDate
        {
            get;
            set;
        }

        #endregion
    }
}
