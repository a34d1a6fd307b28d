/*
 * Describes for FluentNHibernate how each row of cvw_AccountSearchAcc becomes a read-only
 * AccountSearchItemAcc: a flat record of account, address, contact, adviser and sales columns. The
 * constructor only records mapping declarations, and NHibernate reads them when the session
 * factory is built. Most calls link one property to one column of the same name.
 * AccountTypeCaptions goes through a custom type. AccountTypes is a collection loaded through a
 * join table, keyed on the account identifier rather than the row identifier.
 */
using Bradefen.Data.Entities.Accounts;
using Bradefen.DAO.UserTypes;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Accounts
{
    /// <summary>
    /// The mapped entity has no behaviour here; all loading rules come from the declarations in the
    /// constructor.
    /// </summary>
    public class AccountSearchItemAccMaps : ClassMap<AccountSearchItemAcc>
    {
        public AccountSearchItemAccMaps()
        {
            // ReadOnly marks the class as immutable to NHibernate, so loaded instances are not
            // dirty-checked and no INSERT or UPDATE is generated for them. Changes made to
            // properties in memory are never written back.
            ReadOnly();

            Table("cvw_AccountSearchAcc");

            // The identifier is RowNumber, not AccountI3D. The session's identity map keys
            // instances on this value, so two rows with the same RowNumber would resolve to one
            // object. Rows for the same account stay separate as long as their RowNumbers differ.
            Id(m => m.RowNumber).Column("RowNumber");
            // I3D carries the account key from AccountI3D as an ordinary property. The
            // many-to-many below joins on this property, which is why it must stay mapped.
            Map(m => m.I3D).Column("AccountI3D");
            Map(m => m.AccountNumber).Column("AccountNumber");
            // Nullable only clears the column's not-null flag in the mapping. Whether a database
            // null can be loaded depends on the property's own type.
            Map(m => m.CustomerNumber).Column("CustomerNumber").Nullable();
            Map(m => m.SupplierNumber).Column("SupplierNumber").Nullable();
            Map(m => m.ClassificationI3D).Column("ClassificationI3D").Nullable();
            Map(m => m.ClassificationCaption).Column("ClassificationCaption").Nullable();
            Map(m => m.SalesControllingI3D).Column("SalesControllingI3D").Nullable();
            Map(m => m.SalesControllingCaption).Column("SalesControllingCaption").Nullable();
            Map(m => m.IsActive).Column("IsActive");
            Map(m => m.IsLocked).Column("IsLocked");
            Map(m => m.AccountMatchcode).Column("AccountMatchcode");
            Map(m => m.AccountName).Column("AccountName");
            Map(m => m.AccountPhone).Column("AccountPhone");
            Map(m => m.AccountFax).Column("AccountFax");
            Map(m => m.AccountEMail).Column("AccountEMail");
            Map(m => m.AccountWebsite).Column("AccountWebsite");
            Map(m => m.Adviser1I3D).Column("Adviser1I3D");
            Map(m => m.Adviser1FullName).Column("Adviser1FullName");
            Map(m => m.Adviser1EMail).Column("Adviser1EMail");
            Map(m => m.Adviser2I3D).Column("Adviser2I3D");
            Map(m => m.Adviser2FullName).Column("Adviser2FullName");
            Map(m => m.Adviser2EMail).Column("Adviser2EMail");
            Map(m => m.Adviser3I3D).Column("Adviser3I3D");
            Map(m => m.Adviser3FullName).Column("Adviser3FullName");
            Map(m => m.Adviser3EMail).Column("Adviser3EMail");
            Map(m => m.Adviser4I3D).Column("Adviser4I3D");
            Map(m => m.Adviser4FullName).Column("Adviser4FullName");
            Map(m => m.Adviser4EMail).Column("Adviser4EMail");
            Map(m => m.Adviser5I3D).Column("Adviser5I3D");
            Map(m => m.Adviser5FullName).Column("Adviser5FullName");
            Map(m => m.Adviser5EMail).Column("Adviser5EMail");
            Map(m => m.Adviser6I3D).Column("Adviser6I3D");
            Map(m => m.Adviser6FullName).Column("Adviser6FullName");
            Map(m => m.Adviser6EMail).Column("Adviser6EMail");
            Map(m => m.IsAccountKind1).Column("IsAccountKind1");
            Map(m => m.IsAccountKind2).Column("IsAccountKind2");
            Map(m => m.IsAccountKind3).Column("IsAccountKind3");
            Map(m => m.IsAccountKind4).Column("IsAccountKind4");
            Map(m => m.IsAccountKind5).Column("IsAccountKind5");
            Map(m => m.RootDirectoryI3D).Column("RootDirectoryI3D");
            Map(m => m.AccountOriginI3D).Column("AccountOriginI3D");
            Map(m => m.AccountOriginName).Column("AccountOriginName");
            Map(m => m.AddressI3D).Column("AddressI3D").Nullable();
            Map(m => m.AddressOldReferenceI3D).Column("AddressOldReferenceI3D").Nullable();
            Map(m => m.IsDefaultAddress).Column("IsDefaultAddress");
            Map(m => m.AddressDepartment).Column("AddressDepartment");
            Map(m => m.AddressStreet).Column("AddressStreet");
            Map(m => m.AddressZip).Column("AddressZip");
            Map(m => m.AddressCity).Column("AddressCity");
            Map(m => m.IsAddressPostboxActive).Column("IsAddressPostboxActive");
            Map(m => m.AddressPostbox).Column("AddressPostbox");
            Map(m => m.PrintDepartment).Column("PrintDepartment");
            Map(m => m.PrintDepartmentAddressContact).Column("PrintDepartmentAddressContact");
            Map(m => m.PrintAddressContact).Column("PrintAddressContact");
            Map(m => m.PrintName).Column("PrintName");
            Map(m => m.AddressCountryI3D).Column("AddressCountryI3D");
            Map(m => m.AddressCountryName).Column("AddressCountryName");
            Map(m => m.AddressContactI3D).Column("AddressContactI3D").Nullable();
            Map(m => m.AddressContactOldReferenceI3D).Column("AddressContactOldReferenceI3D").Nullable();
            Map(m => m.IsDefaultAddressContact).Column("IsDefaultAddressContact");
            Map(m => m.AddressContactTitleI3D).Column("AddressContactTitleI3D");
            Map(m => m.AddressContactTitle).Column("AddressContactTitle");
            Map(m => m.AddressContactLetterSalutation).Column("AddressContactLetterSalutation");
            Map(m => m.AddressContactFirstname).Column("AddressContactFirstname");
            Map(m => m.AddressContactLastname).Column("AddressContactLastname");
            Map(m => m.AddressContactDepartment).Column("AddressContactDepartment");
            Map(m => m.AddressContactEMail1).Column("AddressContactEMail1");
            Map(m => m.AddressContactMailing1).Column("AddressContactMailing1");
            Map(m => m.AddressContactEMail2).Column("AddressContactEMail2");
            Map(m => m.AddressContactMailing2).Column("AddressContactMailing2");
            Map(m => m.AddressContactPhone1).Column("AddressContactPhone1");
            Map(m => m.AddressContactPhone2).Column("AddressContactPhone2");
            Map(m => m.AddressContactPhone3).Column("AddressContactPhone3");
            Map(m => m.AddressContactPhone4).Column("AddressContactPhone4");
            Map(m => m.AddressContactPhone5).Column("AddressContactPhone5");
            Map(m => m.AddressContactFax1).Column("AddressContactFax1");
            Map(m => m.AddressContactFax2).Column("AddressContactFax2");
            Map(m => m.HasRemoteConnections).Column("HasRemoteConnections");
            Map(m => m.SalesAreaI3D).Column("SalesAreaI3D").Nullable();
            Map(m => m.SalesAreaCaption).Column("SalesAreaCaption").Nullable();
            // Length(255) sets the declared column size used for schema generation and parameter
            // sizing. It does not trim values read from the database.
            Map(m => m.FreeText01).Column("FreeText01").Length(255);
            Map(m => m.CompanyGroupI3D).Column("CompanyGroupI3D").Nullable();
            Map(m => m.CompanyGroupName).Column("CompanyGroupName").Nullable();
            Map(m => m.BookKeepingNumber).Column("BookKeepingNumber").Nullable();
            Map(m => m.AddressIsActive).Column("AddressIsActive");
            Map(m => m.AddressContactIsActive).Column("AddressContactIsActive");
            Map(m => m.CustomerCreatedDate).Column("CustomerCreatedDate");
            Map(m => m.CustomerChangedDate).Column("CustomerChangedDate");
            Map(m => m.ChangedDate).Column("ChangedDate");
            Map(m => m.EgisSupplierNumber).Column("EgisSupplierNumber");
            Map(m => m.ItScopeSupplierNumber).Column("ItScopeSupplierNumber");
            // The column is read and written through StringListCustomType instead of NHibernate's
            // default handling for the property's type. How the stored value becomes the property
            // value is decided entirely by that type.
            Map(m => m.AccountTypeCaptions).Column("AccountTypeCaptions").CustomType<StringListCustomType>();
            // PropertyRef("I3D") makes the join table's AccountI3D column match the entity's I3D
            // value instead of its RowNumber identifier. For example, a row with RowNumber 7 and
            // I3D 42 gets the AccountTypes linked to AccountTypeI3D wherever AccountI3D = 42.
            // LazyLoad defers that query until the collection is first accessed, so the access
            // needs an open session.
            HasManyToMany(m => m.AccountTypes).Table("AccountTypeToAccounts").PropertyRef("I3D").ParentKeyColumn("AccountI3D").ChildKeyColumn("AccountTypeI3D").LazyLoad();
            // Nullable again only affects the mapping's not-null flag. It is declared here and on
            // DefaultTicket, but not on the adviser or contact columns above.
            Map(m => m.OwnCustomerNumberSupplier).Column("OwnCustomerNumberSupplier").Nullable();
            Map(m => m.DefaultTicket).Column("DefaultTicket").Nullable();
        }
    }
}
