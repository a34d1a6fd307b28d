/*
 * Maps the AccountSearchItem entity onto the row source cvw_AccountSearch with FluentNHibernate,
 * so NHibernate can load and query it but does not write changes back. Each row is keyed by the
 * combination of account, account type, address and address contact, so one account can yield
 * several items, one per address and contact pairing. Most properties map one-to-one to a column
 * of the same name. The only conversions are the integer key type for AccountType and
 * StringListCustomType for the caption list. The lambdas catch property renames at compile time,
 * but a renamed database column only needs its .Column string changed here, and a mismatch
 * surfaces when a query runs.
 */
using Bradefen.Data.Entities.Accounts;
using Bradefen.DAO.UserTypes;
using FluentNHibernate.Mapping;
using System;

namespace Bradefen.DAO.Mappings.Accounts
{
    /// <summary>
    /// All mapping rules live in the constructor. FluentNHibernate reads them when the
    /// configuration is built, so nothing here runs per query.
    /// </summary>
    public class AccountSearchItemMaps : ClassMap<AccountSearchItem>
    {
        public AccountSearchItemMaps()
        {
            // ReadOnly marks the class immutable for NHibernate, so edits to loaded search items
            // are not flushed as updates.
            ReadOnly();

            Table("cvw_AccountSearch");

            // The four key parts together identify an item. Two rows sharing all four values would
            // resolve to the same instance within one session, so the row source must keep that
            // combination unique. NHibernate compares composite keys through the entity's Equals
            // and GetHashCode.
            CompositeId()
                .KeyProperty(m => m.I3D, "AccountI3D")
                .KeyProperty(m => m.AccountType).CustomType<int>()
                .KeyProperty(m => m.AddressI3D)
                .KeyProperty(m => m.AddressContactI3D);

            // The captions arrive in a single column. StringListCustomType decides how that column
            // becomes the list, including what an empty or null value turns into.
            Map(m => m.AccountTypeCaptions).Column("AccountTypeCaptions").CustomType<StringListCustomType>();
            Map(m => m.AccountNumber).Column("AccountNumber");
            Map(m => m.CustomerNumber).Column("CustomerNumber");
            Map(m => m.SupplierNumber).Column("SupplierNumber");
            // Nullable, here and on the later lines, only declares the column nullable in the
            // mapping. Whether a null can be read still depends on the property type being able to
            // hold it.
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
            // The six adviser slots repeat the same id, full name and e-mail trio. A seventh slot
            // would need both a property on the entity and a matching column in cvw_AccountSearch.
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
            // The five account-kind flags are separate columns, each mapped to its own property.
            Map(m => m.IsAccountKind1).Column("IsAccountKind1");
            Map(m => m.IsAccountKind2).Column("IsAccountKind2");
            Map(m => m.IsAccountKind3).Column("IsAccountKind3");
            Map(m => m.IsAccountKind4).Column("IsAccountKind4");
            Map(m => m.IsAccountKind5).Column("IsAccountKind5");
            Map(m => m.RootDirectoryI3D).Column("RootDirectoryI3D");
            Map(m => m.AccountOriginI3D).Column("AccountOriginI3D");
            Map(m => m.AccountOriginName).Column("AccountOriginName");
            Map(m => m.AddressOldReferenceI3D).Column("AddressOldReferenceI3D");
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
            Map(m => m.AddressContactOldReferenceI3D).Column("AddressContactOldReferenceI3D").Nullable();
            Map(m => m.IsDefaultAddressContact).Column("IsDefaultAddressContact");
            Map(m => m.AddressContactTitleI3D).Column("AddressContactTitleI3D");
            Map(m => m.AddressContactLetterSalutation).Column("AddressContactLetterSalutation");
            Map(m => m.AddressContactTitle).Column("AddressContactTitle");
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
            // Length(255) sets the declared size of FreeText01 for schema export and for string
            // parameters in queries that filter on it.
            Map(m => m.FreeText01).Column("FreeText01").Length(255);
            Map(m => m.CompanyGroupI3D).Column("CompanyGroupI3D").Nullable();
            Map(m => m.CompanyGroupName).Column("CompanyGroupName").Nullable();
            Map(m => m.BookKeepingNumber).Column("BookKeepingNumber").Nullable();
            Map(m => m.AddressIsActive).Column("AddressIsActive");
            Map(m => m.AddressContactIsActive).Column("AddressContactIsActive");
            Map(m => m.CustomerCreatedDate).Column("CustomerCreatedDate");
            Map(m => m.CustomerChangedDate).Column("CustomerChangedDate");
            Map(m => m.ChangedDate).Column("ChangedDate");
            Map(m => m.ItScopeSupplierNumber).Column("ItScopeSupplierNumber");
            Map(m => m.EgisSupplierNumber).Column("EgisSupplierNumber");
            Map(m => m.OwnCustomerNumberSupplier).Column("OwnCustomerNumberSupplier").Nullable();
            // Any column that cvw_AccountSearch adds stays invisible to the entity until it is
            // mapped here.
            Map(m => m.DefaultTicket).Column("DefaultTicket").Nullable();
        }
    }
}
