/*
 * Maps the AssetManagementADVolume entity to the AssetManagementADVolumes table, with I3D as its
 * key and every other column nullable. Fluent NHibernate reads these constructor calls as
 * configuration.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset
{
    public class AssetManagementADVolumeMaps : ClassMap<AssetManagementADVolume>
    {
        public AssetManagementADVolumeMaps()
        {
            Table("AssetManagementADVolumes");
            // NHibernate uses I3D to load a volume by key and to tell new entities from stored
            // ones.
            Id(id => id.I3D);
            // The customer, site and organizational unit keys are plain values, not references, so
            // loading a volume does not fetch those related rows.
            Map(a => a.CustomerI3D).Column("CustomerI3D").Nullable();
            Map(a => a.CustomerSiteI3D).Nullable();
            // With no Column call, the column takes the property's name; Length(256) is the size
            // used when the schema is generated or validated.
            Map(a => a.Admindescription).Length(256).Nullable();
            Map(a => a.Admindisplayname).Length(256).Nullable();
            Map(a => a.Cn).Length(256).Nullable();
            Map(a => a.Defaulthidingvalue).Length(256).Nullable();
            Map(a => a.Defaultsecuritydescriptor).Length(256).Nullable();
            Map(a => a.Distinguishedname).Length(256).Nullable();
            Map(a => a.Governsid).Length(256).Nullable();
            Map(a => a.Instancetype).Length(256).Nullable();
            Map(a => a.Ldapdisplayname).Length(256).Nullable();
            Map(a => a.Name).Length(256).Nullable();
            Map(a => a.Objectcategory).Length(256).Nullable();
            Map(a => a.Objectclass).Length(256).Nullable();
            Map(a => a.Objectclasscategory).Length(256).Nullable();
            Map(a => a.Objectguid).Length(256).Nullable();
            Map(a => a.Rdnattid).Length(256).Nullable();
            Map(a => a.Schemaidguid).Length(256).Nullable();
            Map(a => a.Showinadvancedviewonly).Length(256).Nullable();
            Map(a => a.Subclassof).Length(256).Nullable();
            Map(a => a.Systemflags).Length(256).Nullable();
            Map(a => a.Systemmustcontain).Length(256).Nullable();
            Map(a => a.Systemonly).Length(256).Nullable();
            Map(a => a.Systemposssuperiors).Length(256).Nullable();
            Map(a => a.Usnchanged).Length(256).Nullable();
            Map(a => a.Usncreated).Length(256).Nullable();
            Map(a => a.Whenchanged).Length(256).Nullable();
            Map(a => a.Whencreated).Length(256).Nullable();
            // Nullable lets a volume be stored without an organizational unit key.
            Map(a => a.OrganizationalUnitI3D).Column("OrganizationalUnitI3D").Nullable();
        }
    }
}
