/*
 * Tells NHibernate how a Document row is read and written; DAOFactory.BuildConfiguration picks
 * this ClassMap up along with every other FluentNHibernate mapping in the assembly. Most
 * references use NotFound.Ignore, so a key that points to no row loads as null instead of failing.
 * Directory.Files in DirectoryMaps is an inverse collection on OwnerDirI3D, so ParentDirectory
 * here is the side that writes that column.
 */
using Bradefen.Data.Entities.Administration.FileManagement;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Documents;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Administration.FileManagement;

/// <summary>
/// Table Documents: OwnerDirI3D and OwnerDoc as the connection manager's SQL names them, DocumentKind (the object kind)
/// as update script 11020 adds it; the other columns carry the property names (chosen here).
/// </summary>
public class DocumentMaps : ClassMap<Document>
{
    public DocumentMaps()
    {
        Table("Documents");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Nullable();
        Map(m => m.DocumentSize);
        Map(m => m.DocumentTypeDB).Column("DocumentType");
        // Unlike the references below, this one has no NotFound.Ignore, so an OwnerDirI3D without
        // a matching directory is not quietly read as null.
        References(m => m.ParentDirectory).Column("OwnerDirI3D");
        // Length(int.MaxValue) keeps the file contents from being held to NHibernate's default
        // column length.
        Map(m => m.FileData).Length(int.MaxValue).Nullable();
        Map(m => m.PageQuantity).Nullable();
        Map(m => m.ImageIndex);
        Map(m => m.DocumentDate).Nullable();
        Map(m => m.PublicDelete);
        Map(m => m.Version);
        References(m => m.OwnerDocument).Column("OwnerDoc").NotFound.Ignore().Nullable();
        Map(m => m.Attachment).Nullable();
        Map(m => m.OwnerAccountI3D).Nullable();
        References(m => m.ReferencedDocument).Column("ReferencedDocumentI3D").NotFound.Ignore().Nullable();
        References(m => m.LockedBy).Column("LockedByI3D").NotFound.Ignore().Nullable();
        Map(m => m.LockedByWorkstation).Nullable();
        Map(m => m.LockedFilePath).Length(int.MaxValue).Nullable();
        Map(m => m.Flags).CustomType<DocumentFlags>();
        Map(m => m.DocumentReferenceObjectKind).Column("DocumentKind").CustomType<BradefenObjectKindNumeric>();
        Map(m => m.State).Nullable();
        References(m => m.CreatedBy).Column("CreatedByI3D").NotFound.Ignore().Nullable();
        Map(m => m.CreatedDate).Nullable();
        Map(m => m.CreatedVersion).Length(20).Nullable();
        References(m => m.ChangedBy).Column("ChangedByI3D").NotFound.Ignore().Nullable();
        Map(m => m.ChangedDate).Nullable();
        Map(m => m.ChangedVersion).Length(20).Nullable();
    }
}
