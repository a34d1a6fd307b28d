/*
 * Maps the BookKeepingAccount entity onto the BookKeepingAccounts table through Fluent NHibernate,
 * which reads the calls in the constructor; each property maps to a column of the same name.
 */
using Bradefen.Data.Entities.Administration.BookKeepingAccountSystems;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Administration.BookKeepingAccountSystems
{
    public class BookKeepingAccountMaps : ClassMap<BookKeepingAccount>
    {
        public BookKeepingAccountMaps()
        {
            this.Table("BookKeepingAccounts");
           
            this.Id(m => m.I3D).Column("I3D");
            
            this.Map(m => m.Number).Column("Number");

            this.Map(m => m.AccountSystemI3D).Column("AccountSystemI3D").Nullable();

            // Length caps Caption at 200 characters and Description at 4000 in any schema
            // NHibernate generates.
            this.Map(m => m.Caption).Column("Caption").Length(200);

            this.Map(m => m.Description).Column("Description").Length(4000).Nullable();

            this.Map(m => m.NeedsCustomClearanceVatI3D).Column("NeedsCustomClearanceVatI3D").Nullable();

            this.Map(m => m.WithoutCustomClearanceVatI3D).Column("WithoutCustomClearanceVatI3D").Nullable();
        }
    }
}
