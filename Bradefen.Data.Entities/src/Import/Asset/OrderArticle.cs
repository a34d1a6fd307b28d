/*
 * Models a parsed customer order for import: header data, a contact person, invoice and delivery
 * addresses, and a list of positions; the import-source classes carry it as their Order. The
 * constructors pre-create the addresses, the contact person, the positions list and each
 * position's serial-number list, so parsers can set fields and add items without null checks. The
 * address and contact ToString overrides build multi-line text through the StringBuilder helpers
 * from Bradefen.Core.Extensions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Bradefen.Core.Extensions;

namespace Bradefen.Data.Entities.Import.Asset
{
    public class ImportOrder
    {
        public ImportOrder()
        {
            // Orders default to complete delivery, so a parser has to set this to false explicitly
            // for a partial delivery.
            CompleteDelivery = true;
            Positions = new List<ImportOrderPosition>();
            InvoiceAddress = new ImportOrderAddress();
            DeliveryAddress = new ImportOrderAddress();
            ContactPerson = new ImportOrderContactPerson();
        }

        public string CustomerNumber { get; set; }
        public string OrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        public string AdditionalInformation { get; set; }
        public string ProjectNumber { get; set; }

        public ImportOrderContactPerson ContactPerson { get; set; }

        public ImportOrderAddress InvoiceAddress { get; set; }

        public ImportOrderAddress DeliveryAddress { get; set; }

        public string Information { get; set; }

        public string Currency { get; set; }

        public bool CompleteDelivery { get; set; }

        public List<ImportOrderPosition> Positions { get; set; }

        public string SpecialRequirements { get; set; }

        public string DeliveryInfo { get; set; }

        public string DeliveryCondition { get; set; }

        public string PaymentCondition { get; set; }
    }

    public class ImportOrderAddress
    {
        public string Company { get; set; }
        public string Street { get; set; }

        public string PostCode { get; set; }

        public string City { get; set; }
        public string State { get; set; }

        public string CountryCode { get; set; }

        /// <summary>
        /// Passes the parts to the helpers in a fixed order: company, street, then post code and
        /// city in one call joined by a space, then state and country code.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();

            builder.AppendLineIfNotNullOrWhitespace(Company);
            builder.AppendLineIfNotNullOrWhitespace(Street);
            builder.AppendLineAndJoinElements(" ", PostCode, City);
            builder.AppendLineIfNotNullOrWhitespace(State);
            builder.AppendLineIfNotNullOrWhitespace(CountryCode);

            return builder.ToString();
        }
    }

    public class ImportOrderContactPerson
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EMailAddress { get; set; }

        public string PhoneNumber { get; set; }

        public string Fax { get; set; }

        /// <summary>
        /// Writes the last name before the first name, joined by a space in one call, then the
        /// e-mail address, phone number and fax.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();

            builder.AppendLineAndJoinElements(" ", LastName, FirstName);
            builder.AppendLineIfNotNullOrWhitespace(EMailAddress);
            builder.AppendLineIfNotNullOrWhitespace(PhoneNumber);
            builder.AppendLineIfNotNullOrWhitespace(Fax);

            return builder.ToString();
        }
    }

    public class ImportOrderPosition
    {
        public ImportOrderPosition()
        {
            // Only SerialNumbers is created here; AddAdditionalInformations stays null until it is
            // assigned, so callers must check it before iterating.
            SerialNumbers = new List<string>();
        }
        public decimal Quantity { get; set; }

        public string ArticleCode { get; set; }

        public string ManufacturerNumber { get; set; }

        /// <summary>
        /// Price and DeliveryDate are nullable, so an order line may carry neither.
        /// </summary>
        public decimal? Price { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public List<string> SerialNumbers { get; set; }

        public string PositionText { get; set; }

        public IList<Data.Entities.Customizations.CustomTables.CustomTable> AddAdditionalInformations { get; set; }
    }
}
