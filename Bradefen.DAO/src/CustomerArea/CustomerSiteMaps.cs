/*
 * Maps a customer site onto table CustomerSites, with every column but the key taking its property
 * name.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces.DocuBoard.Documentation;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea;

/// <summary>
/// Table CustomerSites, as the update scripts' device views join it (I3D, Name); the other columns carry the property
/// names.
/// </summary>
public class CustomerSiteMaps : ClassMap<CustomerSite>
{
    public CustomerSiteMaps()
    {
        Table("CustomerSites");
        Id(s => s.I3D).Column("I3D");
        Map(s => s.CustomerI3D);
        Map(s => s.Name).Nullable();
        // Only Description is unbounded; the other strings keep the default length.
        Map(s => s.Description).Length(int.MaxValue).Nullable();
        Map(s => s.Phone).Nullable();
        Map(s => s.Fax).Nullable();
        Map(s => s.Email).Nullable();
        Map(s => s.Country).Nullable();
        Map(s => s.City).Nullable();
        Map(s => s.Street).Nullable();
        Map(s => s.Zip).Nullable();
        Map(s => s.AddressAddition).Nullable();
        Map(s => s.PostOfficeBox).Nullable();
        Map(s => s.CreatedByI3D);
        // The creator and the changer are each stored as an I3D plus a kind converted through
        // CreatedByType, and both kind columns share that conversion.
        Map(s => s.CreatedByType).CustomType<CreatedByType>();
        Map(s => s.CreatedDate);
        Map(s => s.ChangedByI3D);
        Map(s => s.ChangedByType).CustomType<CreatedByType>();
        Map(s => s.ChangedDate);
        // CreatedDate, ChangedDate and IsDeleted carry no Nullable(), so any schema generated from
        // this map declares them not null.
        Map(s => s.IsDeleted);
    }
}
