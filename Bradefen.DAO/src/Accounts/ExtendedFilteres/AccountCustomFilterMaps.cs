/*
 * Maps the AccountCustomFilter entity onto the dbo.AccountCustomFilters table with
 * FluentNHibernate, tying each property to a column of the same name. The constructor holds every
 * mapping call, setting the key, text lengths, nullability and one custom type conversion.
 */
using Bradefen.Data.Entities.Accounts.ExtendedFilters;
using FluentNHibernate.Mapping;
using System;

namespace Bradefen.DAO.Mappings.Accounts.ExtendedFilteres
{
    public class AccountCustomFilterMaps : ClassMap<AccountCustomFilter>
    {
        public AccountCustomFilterMaps()
        {
            Table("AccountCustomFilters");
            Schema("dbo");
            // I3D is the identifier column; no generator is chosen here.
            Id(m => m.I3D).Column("I3D");

            // Properties
            Map(m => m.Caption).Column("Caption").Length(200).Not.Nullable();
            Map(m => m.IsPublic).Column("IsPublic").Not.Nullable();
            Map(m => m.IsStatic).Column("IsStatic").Not.Nullable();
            // A length of int.MaxValue removes any practical size limit on the filter text, which
            // may also be null.
            Map(m => m.CustomFilter).Column("CustomFilter").Length(int.MaxValue).Nullable();

            Map(m => m.CreatedByI3D).Column("CreatedByI3D").Not.Nullable();
            Map(m => m.CreatedDate).Column("CreatedDate").Not.Nullable();
            // Both version columns are capped at 16 characters.
            Map(m => m.CreatedVersion).Column("CreatedVersion").Length(16).Not.Nullable();

            Map(m => m.ChangedByI3D).Column("ChangedByI3D").Not.Nullable();
            Map(m => m.ChangedDate).Column("ChangedDate").Not.Nullable();
            Map(m => m.ChangedVersion).Column("ChangedVersion").Length(16).Not.Nullable();

            Map(m => m.OnlySearchResult).Column("OnlySearchResult").Not.Nullable();
            // ObjectKind goes through the BradefenObjectKindNumeric custom type instead of the
            // default handling for its property type, and may be null.
            Map(m => m.ObjectKind).Column("ObjectKind").Nullable().CustomType<Bradefen.Interfaces.BradefenObjectKindNumeric>();
            Map(m => m.ObjectI3D).Column("ObjectI3D").Nullable();
            Map(m => m.IsForSetting).Column("IsForSetting").Not.Nullable();
        }
    }
}
