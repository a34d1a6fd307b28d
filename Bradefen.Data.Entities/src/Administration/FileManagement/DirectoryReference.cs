/*
 * Links a directory to an object by integer key and plain integer kind, tagged with a directory
 * reference kind.
 */
namespace Bradefen.Data.Entities.Administration.FileManagement
{
    public class DirectoryReference : BaseEntity
    {
        public virtual int DirectoryI3D { get; set; }

        public virtual DirectoryReferenceKind DirectoryKind { get; set; }

        public virtual int ObjectI3D { get; set; }

        public virtual int ObjectKind { get; set; }
    }
}
