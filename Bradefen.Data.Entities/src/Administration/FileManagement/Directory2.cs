/*
 * Gives a flat form of a folder that names its owner folder and customer directory by nullable
 * integer keys instead of object references, and carries no child or document lists.
 */
namespace Bradefen.Data.Entities.Administration.FileManagement
{
    public class Directory2 : DBEntity
    {
        public virtual string Name { get; set; }
        public virtual int? OwnerI3D { get; set; }
        public virtual int? ImageIndex { get; set; }
        public virtual int? SelectedImageIndex { get; set; }
        public virtual int? NumChildren { get; set; }
        public virtual int? NumDocuments { get; set; }
        public virtual int? CustomerDirectoryI3D { get; set; }
        public virtual bool IsDocSyncActive { get; set; }
    }
}
