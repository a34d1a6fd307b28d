using Bradefen.Data.Entities.Administration.FileManagement;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Administration.FileManagement;

/// <summary>
/// Table DirectoryReference (DirectoryI3D as the connection manager's SQL names it; the other columns carry the property
/// names, chosen here).
/// </summary>
public class DirectoryReferenceMaps : ClassMap<DirectoryReference>
{
    public DirectoryReferenceMaps()
    {
        Table("DirectoryReference");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DirectoryI3D);
        Map(m => m.DirectoryKind).CustomType<DirectoryReferenceKind>();
        Map(m => m.ObjectI3D);
        Map(m => m.ObjectKind);
    }
}
