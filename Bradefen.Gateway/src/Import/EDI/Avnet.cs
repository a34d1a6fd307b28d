/*
 * Turns an XML purchase order read from a stream into an ImportOrder with one position per line
 * item, and reports either the order or the exception message in a GatewayResult. ImportOrder
 * loads the root element and hands it, with one shared ImportOrder, to three nested parsers in
 * turn: sender envelope, header and line items. Each parser looks up child elements by fixed
 * names, returns quietly when an optional element is absent, and writes straight into the order,
 * so later writes overwrite earlier ones and several handlers append labelled lines to the same
 * text fields. Any exception from any parser ends the import as a failed result.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using Bradefen.Data.Entities.EDI;
using Bradefen.Data.Entities.Import.Asset;
using Bradefen.Gateway.Core;

namespace Bradefen.Gateway.Import.EDI
{
    /// <summary>
    /// Implements IEdiGatewayImport for the Avnet gateway kind and keeps no state between calls,
    /// since each ImportOrder call builds fresh parser objects.
    /// </summary>
    public class Avnet : IEdiGatewayImport
    {
        /// <summary>
        /// Exact eight-digit year, month, day pattern shared by the order date and the per-line
        /// requested delivery date; text in any other shape fails TryParseExact and leaves the
        /// target date as it was.
        /// </summary>
        private const string DATETIME_FORMAT = "yyyyMMdd";

        /// <inheritdoc cref="IEdiGatewayImport.GatewayKind" />
        public EdiGatewayKind GatewayKind => EdiGatewayKind.Avnet;

        /// <inheritdoc cref="IEdiGatewayImport.ImportOrder" />
        public GatewayResult<ImportOrder> ImportOrder(Stream content)
        {
            // Everything below runs inside one try, so a missing attribute, a malformed number or
            // unreadable XML in any parser becomes Success false with the exception's message
            // rather than a thrown exception.
            try
            {
                // Element names below are plain strings with no XML namespace, so a document whose
                // elements sit in a default namespace matches none of them and produces an order
                // with nothing filled in.
                var xDocument = XElement.Load(content);
                var order = new ImportOrder();

                // The three parsers write different properties of the one shared order, so their
                // relative order does not change the outcome; each one looks only at direct
                // children of the root.
                new SenderEnvelope().Parse(order, xDocument);
                new Header().Parse(order, xDocument);
                new LineItems().Parse(order, xDocument);

                // Success is true even when none of the expected elements were present; an empty
                // root, for example, adds no positions and sets no fields.
                return new GatewayResult<ImportOrder>
                {
                    Data = order,
                    Success = true
                };
            }
            catch (Exception exception)
            {
                // The partially filled order is discarded, and the caller gets only the message
                // text.
                return new GatewayResult<ImportOrder>
                {
                    Message = exception.Message,
                    Success = false
                };
            }
        }

        /// <summary>
        /// Reads SenderEnvelope/SenderID under the root into the order's customer number; a missing
        /// envelope or ID leaves CustomerNumber untouched.
        /// </summary>
        private class SenderEnvelope
        {
            public const string SENDER_ENVELOPE = "SenderEnvelope";
            public const string SENDER_ID = "SenderID";

            public void Parse(ImportOrder order, XElement rootElement)
            {
                var element = rootElement.Element(SENDER_ENVELOPE);

                if (element == null)
                {
                    return;
                }

                ParseSenderID(order, element);
            }

            private void ParseSenderID(ImportOrder order, XElement rootElement)
            {
                var element = rootElement.Element(SENDER_ID);

                if (element == null)
                {
                    return;
                }

                order.CustomerNumber = element.Value;
            }
        }

        /// <summary>
        /// Reads the Header child of the root: currency and delivery terms go into order
        /// properties, shipping details become labelled lines in Information, and nested parsers
        /// handle document references, the delivery party address and its contact.
        /// </summary>
        private class Header
        {
            public const string CURRENCY = "Currency";
            public const string SPECIAL_REQUIREMENTS = "SpecialRequirements";
            public const string COURIER_SERVICE = "CourierService";
            public const string SHIPPING_ACCOUNT = "ShippingAccount";
            public const string TERMS_OF_DELIVERY = "TermsOfDelivery";
            public const string DISPATCH_MODE = "DispatchMode";
            public const string PICKUP_SHIPMENT = "PickupShipment";

            public void Parse(ImportOrder order, XElement rootElement)
            {
                var element = rootElement.Element("Header");

                if (element == null)
                {
                    return;
                }

                // The call order fixes the line order in the shared text fields: Information
                // receives shipping method, account, condition, dispatch mode and pickup in that
                // order, and DeliveryInfo gets the contact lines from PartnerDescription before
                // the special requirements line, because ParseSpecialRequirements runs last.
                ParseCurrency(order, element);
                ParseCourierService(order, element);
                ParseShippingAccount(order, element);
                ParseTermsOfDelivery(order, element);
                ParseDispatchMode(order, element);
                ParsePickupShipment(order, element);
                new DocumentReferences().Parse(order, element);
                new PartnerDescription().Parse(order, element);
                ParseSpecialRequirements(order, element);
            }


            private void ParseCurrency(ImportOrder order, XElement rootElement)
            {
                var element = rootElement.Element(CURRENCY);

                if (element == null)
                {
                    return;
                }

                order.Currency = element.Value;
            }


            private void ParseSpecialRequirements(ImportOrder order, XElement rootElement)
            {
                var element = rootElement.Element(SPECIAL_REQUIREMENTS);

                if (element == null)
                {
                    return;
                }

                order.SpecialRequirements = element.Value;
                // String concatenation treats a null DeliveryInfo as empty, so the first appended
                // line starts the text; each line ends with Environment.NewLine.
                order.DeliveryInfo += "Special Requirements: " + element.Value + Environment.NewLine;
            }


            private void ParseCourierService(ImportOrder order, XElement rootElement)
            {
                var element = rootElement.Element(COURIER_SERVICE);

                if (element == null)
                {
                    return;
                }

                // The shipping method is kept only as a labelled line in Information; no
                // structured property receives it.
                order.Information += "Shipping Method: " + element.Value + Environment.NewLine;
            }

            private void ParseShippingAccount(ImportOrder order, XElement rootElement)
            {
                var element = rootElement.Element(SHIPPING_ACCOUNT);

                if (element == null)
                {
                    return;
                }

                order.Information += "Shipping Account: " + element.Value + Environment.NewLine;
            }

            private void ParseTermsOfDelivery(ImportOrder order, XElement rootElement)
            {
                var element = rootElement.Element(TERMS_OF_DELIVERY);

                if (element == null)
                {
                    return;
                }

                order.DeliveryCondition = element.Value;
                // The value goes both to DeliveryCondition and to Information, where it follows
                // the label directly, e.g. a value X gives the line "Shipping Condition:X".
                order.Information += "Shipping Condition:" + element.Value + Environment.NewLine;
            }

            private void ParseDispatchMode(ImportOrder order, XElement rootElement)
            {
                var element = rootElement.Element(DISPATCH_MODE);

                if (element == null)
                {
                    return;
                }

                order.Information += "Dispatch Mode: " + element.Value + Environment.NewLine;
            }

            private void ParsePickupShipment(ImportOrder order, XElement rootElement)
            {
                var element = rootElement.Element(PICKUP_SHIPMENT);

                if (element == null)
                {
                    return;
                }

                // The pickup text is appended verbatim and is not interpreted as a flag.
                order.Information += "Pickup Shipment: " + element.Value + Environment.NewLine;
            }

            /// <summary>
            /// Walks every DocumentReference under Header; numbers and date stamps from later
            /// references overwrite those from earlier ones, so the last match in document order
            /// wins.
            /// </summary>
            private class DocumentReferences
            {
                public const string DOCUMENT_REFERENCE = "DocumentReference";
                public const string DOCUMENT_NUMBER = "DocumentNumber";
                public const string DOCUMENT_NUMBER_ATTRIBUTE = "type";
                public const string DOCUMENT_NUMBER_ATTRIBUTE_PURCHASE_ORDER = "PurchaseOrder";
                public const string DOCUMENT_NUMBER_ATTRIBUTE_DISTRIBUTOR = "Distributor";
                public const string DATE_STAMP = "DateStamp";

                public void Parse(ImportOrder order, XElement rootElement)
                {
                    foreach (var element in rootElement.Elements(DOCUMENT_REFERENCE))
                    {
                        ParseDocumentNumber(order, element);
                        ParseDateStamp(order, element);
                    }
                }

                private void ParseDocumentNumber(ImportOrder order, XElement rootElement)
                {
                    var elements = rootElement.Elements(DOCUMENT_NUMBER);

                    foreach (var element in elements)
                    {
                        // A DocumentNumber without a type attribute makes Attribute return null
                        // and .Value throw, failing the whole import; type values other than
                        // PurchaseOrder and Distributor are ignored.
                        switch (element.Attribute(DOCUMENT_NUMBER_ATTRIBUTE).Value)
                        {
                            case DOCUMENT_NUMBER_ATTRIBUTE_PURCHASE_ORDER:
                                order.OrderNumber = element.Value;
                                break;
                            case DOCUMENT_NUMBER_ATTRIBUTE_DISTRIBUTOR:
                                // The distributor's document number is stored as the order's
                                // project number.
                                order.ProjectNumber = element.Value;
                                break;
                        }
                    }
                }


                private void ParseDateStamp(ImportOrder order, XElement rootElement)
                {
                    // A DateStamp here is read whatever its type attribute says; only the first
                    // one per reference counts, and a value not in yyyyMMdd leaves OrderDate at
                    // its previous value.
                    var element = rootElement.Element(DATE_STAMP);

                    if (element == null)
                    {
                        return;
                    }

                    var result = DateTime.TryParseExact(element.Value, DATETIME_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTime);

                    if (result)
                    {
                        order.OrderDate = dateTime;
                    }
                }
            }

            /// <summary>
            /// Fills the delivery address and contact from the Header's PartnerDescription, but
            /// only when that element is marked as the delivery party.
            /// </summary>
            private class PartnerDescription
            {
                public const string PARTNER_DESCRIPTION = "PartnerDescription";
                public const string PARTNER_DESCRIPTION_ATTRIBUTE = "type";
                public const string PARTNER_DESCRIPTION_ATTRIBUTE_DELIVERY_PARTY = "DeliveryParty";
                public const string PARTNER_NAME_1 = "PartnerName1";
                public const string PARTNER_NAME_2 = "PartnerName2";
                public const string PARTNER_NAME_3 = "PartnerName3";
                public const string PARTNER_NAME_4 = "PartnerName4";
                public const string PARTNER_ADDRESS = "PartnerAddress";
                public const string PARTNER_POSTAL_CODE = "PartnerPostalCode";
                public const string PARTNER_CITY = "PartnerCity";
                public const string PARTNER_STATE = "PartnerState";
                public const string PARTNER_COUNTRY_CODE = "PartnerCountryCode";

                public void Parse(ImportOrder order, XElement rootElement)
                {
                    var element = rootElement.Element(PARTNER_DESCRIPTION);

                    // Element returns only the first PartnerDescription, so if that one has
                    // another type the method returns even when a later sibling is the delivery
                    // party; the null check runs first, but a first element with no type attribute
                    // throws.
                    if (element == null || element.Attribute(PARTNER_DESCRIPTION_ATTRIBUTE).Value != PARTNER_DESCRIPTION_ATTRIBUTE_DELIVERY_PARTY)
                    {
                        return;
                    }

                    // Name parts are read in order 1 to 4 because each one appends to Company;
                    // e.g. PartnerName1 "A" and PartnerName3 "B" give "A", newline, "B", newline,
                    // with the trailing newline kept.
                    ParsePartnerName1(order, element);
                    ParsePartnerName2(order, element);
                    ParsePartnerName3(order, element);
                    ParsePartnerName4(order, element);
                    ParsePartnerAddress(order, element);
                    ParsePartnerPostalCode(order, element);
                    ParsePartnerCity(order, element);
                    ParsePartnerState(order, element);
                    ParsePartnerCountryCode(order, element);
                    new ContactInformation().Parse(order, element);
                }

                private void ParsePartnerState(ImportOrder order, XElement rootElement)
                {
                    var element = rootElement.Element(PARTNER_STATE);

                    if (element == null)
                    {
                        return;
                    }

                    // Every setter in this class dereferences order.DeliveryAddress, so it must be
                    // non-null by now; otherwise a NullReferenceException fails the import.
                    order.DeliveryAddress.State = element.Value;
                }

                private void ParsePartnerName1(ImportOrder order, XElement rootElement)
                {
                    var element = rootElement.Element(PARTNER_NAME_1);

                    if (element == null)
                    {
                        return;
                    }

                    order.DeliveryAddress.Company += element.Value + Environment.NewLine;
                }

                private void ParsePartnerName2(ImportOrder order, XElement rootElement)
                {
                    var element = rootElement.Element(PARTNER_NAME_2);

                    if (element == null)
                    {
                        return;
                    }

                    order.DeliveryAddress.Company += element.Value + Environment.NewLine;
                }

                private void ParsePartnerName3(ImportOrder order, XElement rootElement)
                {
                    var element = rootElement.Element(PARTNER_NAME_3);

                    if (element == null)
                    {
                        return;
                    }

                    order.DeliveryAddress.Company += element.Value + Environment.NewLine;
                }

                private void ParsePartnerName4(ImportOrder order, XElement rootElement)
                {
                    var element = rootElement.Element(PARTNER_NAME_4);

                    if (element == null)
                    {
                        return;
                    }

                    order.DeliveryAddress.Company += element.Value + Environment.NewLine;
                }

                private void ParsePartnerAddress(ImportOrder order, XElement rootElement)
                {
                    var element = rootElement.Element(PARTNER_ADDRESS);

                    if (element == null)
                    {
                        return;
                    }

                    // PartnerAddress is taken whole as the street line, with no split into street
                    // and house number.
                    order.DeliveryAddress.Street = element.Value;
                }

                private void ParsePartnerPostalCode(ImportOrder order, XElement rootElement)
                {
                    var element = rootElement.Element(PARTNER_POSTAL_CODE);

                    if (element == null)
                    {
                        return;
                    }

                    order.DeliveryAddress.PostCode = element.Value;
                }

                private void ParsePartnerCity(ImportOrder order, XElement rootElement)
                {
                    var element = rootElement.Element(PARTNER_CITY);

                    if (element == null)
                    {
                        return;
                    }

                    order.DeliveryAddress.City = element.Value;
                }

                private void ParsePartnerCountryCode(ImportOrder order, XElement rootElement)
                {
                    var element = rootElement.Element(PARTNER_COUNTRY_CODE);

                    if (element == null)
                    {
                        return;
                    }

                    // The country code is stored as sent, without mapping or validation.
                    order.DeliveryAddress.CountryCode = element.Value;
                }

                /// <summary>
                /// Reads the ContactInformation under the delivery-party PartnerDescription; each
                /// field that is present is written to order.ContactPerson and echoed as a labelled
                /// line in DeliveryInfo.
                /// </summary>
                private class ContactInformation
                {
                    public const string CONTACT_INFORMATION = "ContactInformation";
                    public const string CONTACT_NAME = "ContactName";
                    public const string CONTACT_PHONE = "ContactPhone";
                    public const string CONTACT_FAX = "ContactFax";
                    public const string CONTACT_MAIL = "ContactMail";

                    public void Parse(ImportOrder order, XElement rootElement)
                    {
                        var element = rootElement.Element(CONTACT_INFORMATION);

                        if (element == null)
                        {
                            return;
                        }
                        // Calls run name, phone, fax, mail, which is also the order of the lines
                        // in DeliveryInfo; a missing field adds no line.
                        ParseContactName(order, element);
                        ParseContactPhone(order, element);
                        ParseContactFax(order, element);
                        ParseContactMail(order, element);
                    }

                    private void ParseContactName(ImportOrder order, XElement rootElement)
                    {
                        var element = rootElement.Element(CONTACT_NAME);

                        if (element == null)
                        {
                            return;
                        }

                        // The whole contact name goes into LastName without splitting;
                        // ContactPerson must be non-null here, as DeliveryAddress must be above.
                        order.ContactPerson.LastName = element.Value;
                        order.DeliveryInfo += "Contact Name: " + element.Value + Environment.NewLine;
                    }

                    private void ParseContactPhone(ImportOrder order, XElement rootElement)
                    {
                        var element = rootElement.Element(CONTACT_PHONE);

                        if (element == null)
                        {
                            return;
                        }

                        order.ContactPerson.PhoneNumber = element.Value;
                        order.DeliveryInfo += "Contact Phone: " + element.Value + Environment.NewLine;
                    }

                    private void ParseContactFax(ImportOrder order, XElement rootElement)
                    {
                        var element = rootElement.Element(CONTACT_FAX);

                        if (element == null)
                        {
                            return;
                        }

                        order.ContactPerson.Fax = element.Value;
                        order.DeliveryInfo += "Contact Fax: " + element.Value + Environment.NewLine;
                    }

                    private void ParseContactMail(ImportOrder order, XElement rootElement)
                    {
                        var element = rootElement.Element(CONTACT_MAIL);

                        if (element == null)
                        {
                            return;
                        }

                        order.ContactPerson.EMailAddress = element.Value;
                        order.DeliveryInfo += "Contact Mail: " + element.Value + Environment.NewLine;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one ImportOrderPosition per LineItem directly under the root, in document order.
        /// Every ProductNumber of each item is read, but only the first MonetaryAmount and DateStamp.
        /// </summary>
        private class LineItems
        {
            public const string LINE_ITEM = "LineItem";
            public const string PRODUCT_NUMBER = "ProductNumber";
            public const string PRODUCT_NUMBER_ATTRIBUTE = "type";
            public const string PRODUCT_NUMBER_ATTRIBUTE_DISTRIBUTOR = "Distributor";
            public const string PRODUCT_NUMBER_ATTRIBUTE_EAN = "EAN";
            public const string PRODUCT_NUMBER_ATTRIBUTE_SUPPLIER = "Supplier";
            public const string QUANTITY = "Quantity";
            public const string MONETARY_AMOUNT = "MonetaryAmount";
            public const string MONETARY_AMOUNT_ATTRIBUTE = "type";
            public const string MONETARY_AMOUNT_ATTRIBUTE_UNIT_PRICE = "UnitPrice";
            public const string MONETARY_AMOUNT_ATTRIBUTE_SUM_NET_POSITION = "SumNetPosition";
            public const string DATE_STAMP = "DateStamp";
            public const string DATE_STAMP_ATTRIBUTE = "type";
            public const string DATE_STAMP_ATTRIBUTE_REQUEST = "Request";


            public void Parse(ImportOrder order, XElement rootElement)
            {
                foreach (var element in rootElement.Elements(LINE_ITEM))
                {
                    var position = new ImportOrderPosition();

                    // ParseQuantity must run before ParseMonetaryAmount, since a SumNetPosition
                    // amount is divided by the quantity already stored on the position.
                    ParseProductNumber(position, element);
                    ParseQuantity(position, element);
                    ParseMonetaryAmount(position, element);
                    ParseDateStamp(position, element);

                    // The position is added only after all four steps succeed; an exception in any
                    // of them fails the whole import, not just this item.
                    order.Positions.Add(position);
                }
            }

            private void ParseProductNumber(ImportOrderPosition position, XElement rootElement)
            {
                // When several ProductNumber elements share a type the last one wins; unknown
                // types are skipped, and an element with no type attribute throws.
                foreach (var element in rootElement.Elements(PRODUCT_NUMBER))
                {
                    // Every ProductNumber element is examined. One of type EAN sets neither
                    // ArticleCode nor ManufacturerNumber.
                    switch (element.Attribute(PRODUCT_NUMBER_ATTRIBUTE).Value)
                    {
                        case PRODUCT_NUMBER_ATTRIBUTE_DISTRIBUTOR:
                            // The distributor's product number becomes the article code, while the
                            // supplier's number becomes the manufacturer number.
                            position.ArticleCode = element.Value;
                            break;
                        case PRODUCT_NUMBER_ATTRIBUTE_EAN:
                            break;
                        case PRODUCT_NUMBER_ATTRIBUTE_SUPPLIER:
                            position.ManufacturerNumber = element.Value;
                            break;
                    }
                }
            }

            private void ParseQuantity(ImportOrderPosition position, XElement rootElement)
            {
                var element = rootElement.Element(QUANTITY);

                if (element == null)
                {
                    return;
                }

                // Parsing uses the invariant culture, so "2.5" is two and a half on any server;
                // non-numeric text throws FormatException and fails the import, while a missing
                // element leaves Quantity at whatever value the new position holds.
                position.Quantity = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
            }

            private void ParseMonetaryAmount(ImportOrderPosition position, XElement rootElement)
            {
                var element = rootElement.Element(MONETARY_AMOUNT);

                if (element == null)
                {
                    return;
                }

                // The amount is parsed before its type is checked, so unparsable text throws even
                // when its type would have been ignored; an unknown type leaves Price unchanged.
                var price = decimal.Parse(element.Value, CultureInfo.InvariantCulture);

                switch (element.Attribute(MONETARY_AMOUNT_ATTRIBUTE).Value)
                {
                    case MONETARY_AMOUNT_ATTRIBUTE_UNIT_PRICE:
                        position.Price = price;
                        break;
                    case MONETARY_AMOUNT_ATTRIBUTE_SUM_NET_POSITION:
                        // A line total becomes a unit price rounded to two places with
                        // Math.Round's default round-half-to-even rule: 100.00 over quantity 3
                        // gives 33.33, and 0.25 over 2 gives 0.125, which rounds to 0.12. A
                        // quantity of zero makes the division throw.
                        position.Price = Math.Round(price / position.Quantity, 2);
                        break;
                }
            }


            private void ParseDateStamp(ImportOrderPosition position, XElement rootElement)
            {
                var element = rootElement.Element(DATE_STAMP);

                // If the first DateStamp's type is not Request, no later one is tried, and a first
                // DateStamp with no type attribute throws.
                if (element == null || element.Attribute(DATE_STAMP_ATTRIBUTE).Value != DATE_STAMP_ATTRIBUTE_REQUEST)
                {
                    return;
                }

                // A parsed Request date becomes the position's delivery date; a value not in
                // yyyyMMdd is dropped without error.
                var result = DateTime.TryParseExact(element.Value, DATETIME_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTime);

                if (result)
                {
                    position.DeliveryDate = dateTime;
                }
            }
        }
    }
}
