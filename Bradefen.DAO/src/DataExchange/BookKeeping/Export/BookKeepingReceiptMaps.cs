/*
 * Maps the BookKeepingReceipt entity for NHibernate through FluentNHibernate, binding each
 * property to a same-named column of cvw_BookKeepingReceipts. The mapping is read-only and keyed
 * by the pair I3D and Type, so sessions using it can load and query receipts but not write them
 * back. All settings are made in the constructor, which FluentNHibernate runs to build the mapping
 * once the class is registered with its configuration.
 */
using System;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Interfaces.Accounting;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.DataExchange.BookKeeping.Export
{
    public class BookKeepingReceiptMaps : ClassMap<BookKeepingReceipt>
    {
        public BookKeepingReceiptMaps()
        {
            // The name is used verbatim as the source of every select, so each column named below
            // must exist under it with exactly that spelling.
            Table("cvw_BookKeepingReceipts");
            // ReadOnly() marks the class immutable, so NHibernate skips dirty checking and issues
            // no UPDATE for loaded instances; changing a property on a loaded receipt is never
            // persisted.
            ReadOnly();
            // A row is identified by I3D together with Type, so the same I3D can occur once per
            // Type value, and loading a single receipt by id needs both parts; CustomType<int>()
            // has Type read and compared as an integer.
            CompositeId().KeyProperty(m => m.I3D)
                .KeyProperty(m => m.Type).CustomType<int>();
            // Every Column call repeats the property name, pinning the column so that renaming a
            // property does not silently change the SQL column it reads.
            Map(m => m.Number).Column("Number");
            Map(m => m.Caption).Column("Caption");
            Map(m => m.VariableTextField1).Column("VariableTextField1");
            Map(m => m.ExternalReceiptNumber).Column("ExternalReceiptNumber");
            Map(m => m.ExternalReceiptDate).Column("ExternalReceiptDate");
            // Nullable() here and on Date, DeliveryDate and Untdid4461 declares that the column
            // may hold NULL; no other property in this mapping carries that declaration.
            Map(m => m.DueDate).Column("DueDate").Nullable();
            Map(m => m.Date).Column("Date").Nullable();
            Map(m => m.Version).Column("Version");
            Map(m => m.AddressBookKeepingNumber).Column("AddressBookKeepingNumber");
            Map(m => m.BookKeepingNumberDifferentInvoiceAddress).Column("BookKeepingNumberDifferentInvoiceAddress");
            Map(m => m.TaxNumber).Column("TaxNumber");
            Map(m => m.PaymentTypeNumber).Column("PaymentTypeNumber");
            Map(m => m.PaymentConditionsI3D).Column("PaymentConditionsI3D");
            Map(m => m.PaymentConditionsText).Column("PaymentConditionsText");
            Map(m => m.PaymentConditionFull).Column("PaymentConditionFull");
            Map(m => m.AddressNumber).Column("AddressNumber");
            Map(m => m.DuePlusDays).Column("DuePlusDays");
            Map(m => m.Country).Column("Country");
            Map(m => m.Skonto1OffDay).Column("Skonto1OffDay");
            Map(m => m.Skonto1Percent).Column("Skonto1Percent");
            Map(m => m.LastChangedBy).Column("LastChangedBy");
            Map(m => m.Skonto2OffDay).Column("Skonto2OffDay");
            Map(m => m.Skonto2Percent).Column("Skonto2Percent");
            Map(m => m.Skonto3OffDay).Column("Skonto3OffDay");
            Map(m => m.AddressName).Column("AddressName");
            Map(m => m.AddressStreet).Column("AddressStreet");
            Map(m => m.AddressPostOfficeBox).Column("AddressPostOfficeBox");
            Map(m => m.AddressZip).Column("AddressZip");
            Map(m => m.AddressCity).Column("AddressCity");
            Map(m => m.ContactPhone).Column("ContactPhone");
            Map(m => m.ContactTelefax).Column("ContactTelefax");
            Map(m => m.ContactEMail).Column("ContactEMail");
            Map(m => m.CustomerWebSite).Column("CustomerWebSite");
            Map(m => m.CollectiveAccount).Column("CollectiveAccount");
            Map(m => m.State).Column("State");
            Map(m => m.IsTransferred).Column("IsTransferred");
            // The Complete amounts and their FC counterparts are taken as the source delivers
            // them; this mapping applies no conversion with CurrencyFactor or any other column.
            Map(m => m.NetPriceComplete).Column("NetPriceComplete");
            Map(m => m.NetPriceFCComplete).Column("NetPriceFCComplete");
            Map(m => m.TaxPriceComplete).Column("TaxPriceComplete");
            Map(m => m.TaxPriceFCComplete).Column("TaxPriceFCComplete");
            Map(m => m.ExclusiveOfVAT).Column("ExclusiveOfVAT");
            Map(m => m.CurrencyISOCode).Column("CurrencyISOCode");
            Map(m => m.IsCashAsset).Column("IsCashAsset");
            Map(m => m.CurrencyString).Column("CurrencyString");
            Map(m => m.CurrencyFactor).Column("CurrencyFactor");
            Map(m => m.ESRCode).Column("ESRCode");
            Map(m => m.DeliveryConditionText).Column("DeliveryConditionText");
            Map(m => m.IsExportedToEdi).Column("IsExportedToEdi");
            Map(m => m.CountryShortCode).Column("CountryShortCode");
            Map(m => m.TrackingNumber).Column("TrackingNumber");
            Map(m => m.ExternalPurchaseOrderNumber).Column("ExternalPurchaseOrderNumber");
            Map(m => m.BranchI3D).Column("BranchI3D");
            Map(m => m.SepaAuthorizationNumber).Column("SepaAuthorizationNumber");
            // Passing the enum type to CustomType makes FluentNHibernate store and read
            // SepaDirectDebitType by its numeric value instead of its default of the enum member
            // name as a string.
            Map(m => m.SepaDirectDebitType).Column("SepaDirectDebitType").CustomType<SepaDirectDebitType>();
            Map(m => m.IsSepaActive).Column("IsSepaActive");
            Map(m => m.SepaKind).Column("SepaKind");
            Map(m => m.DeliveryDate).Column("DeliveryDate").Nullable();
            Map(m => m.SalesTaxIdentificationNumber).Column("SalesTaxIdentificationNumber");
            Map(m => m.BankAccountI3D).Column("BankAccountI3D");
            Map(m => m.BankAccountNumber).Column("BankAccountNumber");
            Map(m => m.BankNumber).Column("BankNumber");
            Map(m => m.Untdid4461).Column("Untdid4461").Nullable();
            Map(m => m.ContactName).Column("ContactName");
            Map(m => m.OwnSupplierNumber).Column("OwnSupplierNumber");
            Map(m => m.DirectoryI3D).Column("DirectoryI3D");
            Map(m => m.DeliveryStreet).Column("DeliveryStreet");
            Map(m => m.DeliveryPostOfficeBox).Column("DeliveryPostOfficeBox");
            Map(m => m.DeliveryAdressI3D).Column("DeliveryAdressI3D");
            Map(m => m.DeliveryContactI3D).Column("DeliveryContactI3D");
            Map(m => m.DeliveryCustomerName).Column("DeliveryCustomerName");
            Map(m => m.DeliveryZip).Column("DeliveryZip");
            Map(m => m.DeliveryCity).Column("DeliveryCity");
            Map(m => m.DeliveryContactPhone).Column("DeliveryContactPhone");
            Map(m => m.DeliveryContactTelefax).Column("DeliveryContactTelefax");
            Map(m => m.DeliveryContactEMail).Column("DeliveryContactEMail");
            Map(m => m.DeliveryContactFirstName).Column("DeliveryContactFirstName");
            Map(m => m.DeliveryContactLastName).Column("DeliveryContactLastName");
            Map(m => m.DeliveryContactSalutation).Column("DeliveryContactSalutation");
            Map(m => m.CustomerNumberAtSupplier).Column("CustomerNumberAtSupplier");
            Map(m => m.IBAN).Column("IBAN");
            Map(m => m.BIC).Column("BIC");
            // Last mapped column; a further column of the source only reaches BookKeepingReceipt
            // once it gets its own Map call here and a matching property on the entity.
            Map(m => m.ReceiptLink).Column("ReceiptLink");
        }
    }
}
