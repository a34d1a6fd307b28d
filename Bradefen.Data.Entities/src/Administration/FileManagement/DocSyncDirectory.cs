/*
 * Describes a directory for document sync: its name, an optional owner, whether sync is active and
 * under which name, and whether the associated object is active.
 */
namespace Bradefen.Data.Entities.Administration.FileManagement
{
    public class DocSyncDirectory : Bradefen.Data.Entities.BaseEntity
    {
        #region Public Properties

        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a directory can carry no owner.
        /// </summary>
        public virtual int? OwnerI3D
        {
            get;
            set;
        }

        public virtual bool IsDocSyncActive
        {
            get;
            set;
        }

        public virtual string DocSyncName
        {
            get;
            set;
        }

        public virtual bool IsAssociatedObjectActive
        {
            get;
            set;
        }

        #endregion
    }
}
