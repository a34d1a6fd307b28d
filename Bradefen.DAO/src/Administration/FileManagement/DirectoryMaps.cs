using FluentNHibernate.Mapping;
using Directory = Bradefen.Data.Entities.Administration.FileManagement.Directory;

namespace Bradefen.DAO.Mappings.Administration.FileManagement;

/// <summary>
/// Table Directorys: Name, OwnerI3D and numDocuments as the connection manager's SQL reads them; the other columns carry
/// the property names (CreatedByI3D/ChangedByI3D for the employees), names chosen here.
/// </summary>
public class DirectoryMaps : ClassMap<Directory>
{
    public DirectoryMaps()
    {
        Table("Directorys");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Nullable();
        Map(m => m.ImageIndex).Nullable();
        Map(m => m.SelectedIndex).Nullable();
        Map(m => m.NumChildren).Nullable();
        Map(m => m.NumDocuments).Column("numDocuments").Nullable();
        Map(m => m.Status).Nullable();
        Map(m => m.IsDocSyncActive);
        Map(m => m.State).Nullable();
        References(m => m.CreatedBy).Column("CreatedByI3D").NotFound.Ignore().Nullable();
        Map(m => m.CreatedDate).Nullable();
        Map(m => m.CreatedVersion).Length(20).Nullable();
        References(m => m.ChangedBy).Column("ChangedByI3D").NotFound.Ignore().Nullable();
        Map(m => m.ChangedDate).Nullable();
        Map(m => m.ChangedVersion).Length(20).Nullable();
        References(m => m.OwnerDir).Column("OwnerI3D").Nullable();
        HasMany(m => m.ChildDirectories).KeyColumn("OwnerI3D").Inverse().Cascade.None();
        HasMany(m => m.Files).KeyColumn("OwnerDirI3D").Inverse().Cascade.None();
    }
}
