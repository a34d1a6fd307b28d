/*
 * Holds one page's binary data for a document, with an optional page size, resolution and status.
 */
namespace Bradefen.Data.Entities.Administration.FileManagement
{
    public class DocPages : BaseEntity
    {
        public virtual int OwnerDocI3D { get; set; } //VerknŸpfung mit Hauptdokument
        public virtual byte[] Data { get; set; } //Daten des Dokuments
        public virtual int? PageSize { get; set; }
        public virtual int? Dpi { get; set; }
        public virtual int? Status { get; set; }
    }
}
