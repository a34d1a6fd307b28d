/*
 * Maps a password manager guideline to table PasswordManagerGuidelines: its permission flags,
 * validity window, name and description, plus child collections of employees, customers and
 * categories. Saving or deleting a guideline saves or deletes those link rows with it, and a link
 * removed from a collection is deleted as an orphan. Excluded customers have no collection here
 * and are saved on their own.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.PasswordManager.Guideline;

namespace Bradefen.DAO.Mappings.PasswordManager.Guideline
{
    public class PasswordManagerGuidelineMaps : ClassMap<PasswordManagerGuideline>
    {
        public PasswordManagerGuidelineMaps()
        {
            Table("PasswordManagerGuidelines");
            Id(x => x.I3D);
            Map(x => x.CreatedByI3D);
            Map(x => x.ChangedByI3D);
            Map(x => x.CreatedDate);
            Map(x => x.ChangedDate);
            Map(x => x.Deactivated);
            Map(x => x.SealBreak);
            Map(x => x.SealingAllowed);
            Map(x => x.AccessDataEditable);
            Map(x => x.AccessDataVisible);
            Map(x => x.AccessDataDeletable);
            Map(x => x.VPNAccessesEditable);
            Map(x => x.TwoFactorAuthentification);
            Map(x => x.Notification);
            Map(x => x.LimitedValidity);
            Map(x => x.LimitedValidityDateUntil).Nullable();
            Map(x => x.LimitedValidityDateFrom).Nullable();
            Map(x => x.Name);
            Map(x => x.Description).Nullable();
            // The link rows name their guideline in column GuidelineI3D (see update script 50856);
            // their entities carry no property for it, so the guideline owns and writes the key.
            HasMany(x => x.Employees).KeyColumn("GuidelineI3D").Not.KeyNullable().Cascade.AllDeleteOrphan();
            // As with Employees, Not.KeyNullable makes NHibernate write GuidelineI3D in the
            // child's insert itself, rather than inserting a null key and updating it afterwards.
            HasMany(x => x.Customers).KeyColumn("GuidelineI3D").Not.KeyNullable().Cascade.AllDeleteOrphan();
            HasMany(x => x.Categories).KeyColumn("GuidelineI3D").Not.KeyNullable().Cascade.AllDeleteOrphan();
        }
    }
}
