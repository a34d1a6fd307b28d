/*
 * Maps the branch entity onto table Filiale: the constructor registers the I3D key and one Map
 * call per property, and FluentNHibernate reads these registrations when the session factory is
 * built.
 */
using Bradefen.Data.Entities.BranchArea;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.BranchArea;

/// <summary>
/// A branch on table Filiale (I3D, FilialName and MandantI3D as the update scripts read them); the other columns carry the
/// property names.
/// </summary>
public class BranchMaps : ClassMap<Branch>
{
    public BranchMaps()
    {
        Table("Filiale");
        Id(b => b.I3D).Column("I3D");
        // Name is the only renamed column, because every other Map here lets the column take the
        // property name; renaming a property therefore also renames its column.
        Map(b => b.Name).Column("FilialName").Nullable();
        Map(b => b.BranchID).Nullable();
        Map(b => b.Status);
        Map(b => b.IsDefault);
        Map(b => b.CountryI3D);
        Map(b => b.MandantI3D);
        Map(b => b.Street).Nullable();
        Map(b => b.City).Nullable();
        Map(b => b.ZipCode).Nullable();
        // Length(int.MaxValue) asks for an unbounded text column instead of the default string
        // length.
        Map(b => b.Comment).Length(int.MaxValue).Nullable();
        Map(b => b.PhoneNumber).Nullable();
        Map(b => b.FaxNumber).Nullable();
        Map(b => b.EMail).Nullable();
        Map(b => b.Url).Nullable();
        Map(b => b.CreatedByI3D).Nullable();
        Map(b => b.DeletedByI3D).Nullable();
        Map(b => b.CreatedDate).Nullable();
        Map(b => b.DeletedDate).Nullable();
        Map(b => b.MandatorI3D);
        Map(b => b.CustomerI3D);
        Map(b => b.AddressI3D);
        Map(b => b.PersonI3D);
        Map(b => b.BookKeepingNumber).Nullable();
        Map(b => b.LanguageI3D);
    }
}
