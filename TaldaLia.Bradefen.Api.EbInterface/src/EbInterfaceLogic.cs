/*
 * Turns a receipt into an ebInterface invoice (the XML namespace in _ebNamespace) and returns it
 * as a byte array. GenerateFile first runs ValidateValues and returns its error without building
 * anything. Otherwise GenerateXmlDocument builds the root element and calls the DoCreate helpers
 * in a fixed sequence, and each helper appends its own subtree to the invoice element. That
 * sequence sets the element order in the output, so moving a call moves the element.
 * DoCreateAddressNode is shared by the delivery, biller and recipient sections.
 */
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.Receipts;
using Bradefen.Interfaces.Sales.Receipts;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace TaldaLia.Bradefen.Api.EbInterface
{
    public class EbInterfaceLogic
    {
        /// <summary>
        /// A fixed culture makes every number use '.' as the decimal separator on any server, so
        /// 1234.5m is written as "1234.50" and never "1234,50". "F2" adds no group separators.
        /// </summary>
        private readonly CultureInfo _numberCultureInfo = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// Four-digit year, then month, then day, each zero-padded and joined with '-'. It is used
        /// for the invoice, delivery and order reference dates.
        /// </summary>
        private const string DATEFORMAT = "yyyy-MM-dd";
        /// <summary>
        /// Two decimals, fixed (the culture default of "F" varies by platform). For example,
        /// 12.5m becomes "12.50" and 3.456m becomes "3.46".
        /// </summary>
        private const string AMOUNTFORMAT = "F2";

        /// <summary>
        /// Every element and attribute below is created in this namespace, and the "eb" prefix is
        /// bound to it on the root element.
        /// </summary>
        private const string _ebNamespace = "http://www.ebinterface.at/schema/4p3/";

        /// <summary>
        /// Returns either the validation error or the serialized document. The document is written
        /// into a MemoryStream and copied out with ToArray, so the caller gets its own array once
        /// the stream is disposed.
        /// </summary>
        public Result<byte[]> GenerateFile(ReceiptInfo receipt)
        {
            Result validationResult = ValidateValues(receipt);
            // Only the Error status stops generation; any other status goes on to build the
            // document.
            if (validationResult.Status == ResultStatus.Error)
                return Result<byte[]>.FromResult(validationResult);

            XmlDocument doc = GenerateXmlDocument(receipt);

            using (MemoryStream stream = new MemoryStream())
            {
                doc.Save(stream);
                stream.Position = 0;
                return Result<byte[]>.AsSuccess(stream.ToArray());
            }
        }

        private XmlDocument GenerateXmlDocument(ReceiptInfo receipt)
        {
            XmlDocument newDoc = new XmlDocument();
            // The root is appended first, so the declaration created next can be inserted before
            // it and ends up at the very top of the output.
            XmlElement invoiceNode = newDoc.CreateElement("eb:Invoice", _ebNamespace);
            newDoc.AppendChild(invoiceNode);

            XmlDeclaration xmldecl = newDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            newDoc.InsertBefore(xmldecl, invoiceNode);

            // Declares the eb prefix explicitly on the root so the saved XML binds it there. The
            // namespaced attributes that follow are written qualified with that prefix.
            invoiceNode.SetAttribute("xmlns:eb", _ebNamespace);
            invoiceNode.SetAttribute("GeneratingSystem", _ebNamespace, "BRADEFEN");
            invoiceNode.SetAttribute("DocumentType", _ebNamespace, receipt.ReceiptKind);
            invoiceNode.SetAttribute("InvoiceCurrency", _ebNamespace, receipt.CurrencyCode);

            // The language is always "ger", whatever the receipt contains.
            invoiceNode.SetAttribute("Language", _ebNamespace, "ger");

            invoiceNode.AppendChild(newDoc.CreateElement("eb:InvoiceNumber", _ebNamespace)).InnerText = receipt.ReceiptNumber;
            invoiceNode.AppendChild(newDoc.CreateElement("eb:InvoiceDate", _ebNamespace)).InnerText = receipt.ReceiptDate.ToString(DATEFORMAT);

            DoCreateDeliveryNode(newDoc, invoiceNode, receipt);
            DoCreateBillerNode(newDoc, invoiceNode, receipt);
            DoCreateInvoiceRecipientNode(newDoc, invoiceNode, receipt);
            DoCreateDetailsNode(newDoc, invoiceNode, receipt);
            DoCreateTaxNode(newDoc, invoiceNode, receipt);
            // Gross is net plus tax in the foreign currency: 100.00 net and 20.00 tax give
            // "120.00". The next line writes the same sum as PayableAmount, so nothing is deducted
            // between gross and payable.
            invoiceNode.AppendChild(newDoc.CreateElement("eb:TotalGrossAmount", _ebNamespace)).InnerText = (receipt.PaymentInfo.NetPriceFC + receipt.PaymentInfo.TaxPriceFC).ToString(AMOUNTFORMAT, _numberCultureInfo);
            invoiceNode.AppendChild(newDoc.CreateElement("eb:PayableAmount", _ebNamespace)).InnerText = (receipt.PaymentInfo.NetPriceFC + receipt.PaymentInfo.TaxPriceFC).ToString(AMOUNTFORMAT, _numberCultureInfo);
            DoCreatePaymentMethod(newDoc, invoiceNode, receipt);
            invoiceNode.AppendChild(newDoc.CreateElement("eb:Comment", _ebNamespace)).InnerText = receipt.Caption;

            return newDoc;
        }

        private void DoCreateDeliveryNode(XmlDocument document, XmlNode parentNode, ReceiptInfo receipt)
        {
            XmlElement deliveryNode = document.CreateElement("eb:Delivery", _ebNamespace);
            parentNode.AppendChild(deliveryNode);

            // A delivery date is written only when it is set and its year is after 1920. A default
            // DateTime, which has year 1, is left out. The Delivery element is still created,
            // holding only the address.
            if (receipt.DeliveryDate != null && receipt.DeliveryDate.Value.Year > 1920)
            {
                deliveryNode.AppendChild(document.CreateElement("eb:Date", _ebNamespace)).InnerText = receipt.DeliveryDate.Value.ToString(DATEFORMAT);
            }

            // ShipToTradeParty is known to be non-null here because ValidateValues rejects
            // receipts without it.
            DoCreateAddressNode(document, deliveryNode, receipt.ShipToTradeParty);
        }

        private void DoCreateBillerNode(XmlDocument document, XmlNode parentNode, ReceiptInfo receipt)
        {
            XmlElement billerNode = document.CreateElement("eb:Biller", _ebNamespace);
            parentNode.AppendChild(billerNode);
            
            // ValidateValues has already ensured this VAT ID is not blank.
            billerNode.AppendChild(document.CreateElement("eb:VATIdentificationNumber", _ebNamespace)).InnerText = receipt.SellerTradeParty.VatIdentificationNumber;

            DoCreateAddressNode(document, billerNode, receipt.SellerTradeParty);

            // The ID the recipient uses for the seller is optional and is appended after the
            // address only when it is non-blank.
            if (!string.IsNullOrWhiteSpace(receipt.SellerTradeParty.OwnIDFromTradePartner))
            {
                billerNode.AppendChild(document.CreateElement("eb:InvoiceRecipientsBillerID", _ebNamespace)).InnerText = receipt.SellerTradeParty.OwnIDFromTradePartner;
            }
        }

        private void DoCreateInvoiceRecipientNode(XmlDocument document, XmlNode parentNode, ReceiptInfo receipt)
        {
            XmlElement invoiceRecipientNode = document.CreateElement("eb:InvoiceRecipient", _ebNamespace);
            parentNode.AppendChild(invoiceRecipientNode);

            invoiceRecipientNode.AppendChild(document.CreateElement("eb:VATIdentificationNumber", _ebNamespace)).InnerText = receipt.BuyerTradeParty.VatIdentificationNumber;

            // An OrderReference is emitted only for a non-blank purchase number. Its ReferenceDate
            // follows the same after-1920 rule as the delivery date.
            if (!string.IsNullOrWhiteSpace(receipt.BuyerPurchaseNumber))
            {
                XmlElement orderReferenceNode = document.CreateElement("eb:OrderReference", _ebNamespace);
                invoiceRecipientNode.AppendChild(orderReferenceNode);
                orderReferenceNode.AppendChild(document.CreateElement("eb:OrderID", _ebNamespace)).InnerText = receipt.BuyerPurchaseNumber;
                if (receipt.BuyerPurchaseDate != null && receipt.BuyerPurchaseDate.Value.Year > 1920)
                {
                    orderReferenceNode.AppendChild(document.CreateElement("eb:ReferenceDate", _ebNamespace)).InnerText = receipt.BuyerPurchaseDate.Value.ToString(DATEFORMAT);
                }
            }

            // The recipient's address comes after the order reference, so it is the last child of
            // InvoiceRecipient.
            DoCreateAddressNode(document, invoiceRecipientNode, receipt.BuyerTradeParty);
        }

        private void DoCreateDetailsNode(XmlDocument document, XmlNode parentNode, ReceiptInfo receipt)
        {
            XmlElement detailsNode = document.CreateElement("eb:Details", _ebNamespace);
            parentNode.AppendChild(detailsNode);

            XmlElement itemListNode = document.CreateElement("eb:ItemList", _ebNamespace);
            detailsNode.AppendChild(itemListNode);

            foreach (ReceiptItemInfo item in receipt.Items)
            {
                // Only Article and Freetext items become list lines; every other item kind is
                // skipped. ItemList is still written even when no item qualifies.
                if (item.ItemKind == ReceiptItemKind.Article || item.ItemKind == ReceiptItemKind.Freetext)
                {
                    DoCreateListLineItemNode(document, itemListNode, receipt, item);
                }
            }
        }

        private void DoCreateListLineItemNode(XmlDocument document, XmlNode parentNode, ReceiptInfo receipt, ReceiptItemInfo item)
        {
            XmlElement listLineItemNode = document.CreateElement("eb:ListLineItem", _ebNamespace);
            parentNode.AppendChild(listLineItemNode);
            listLineItemNode.AppendChild(document.CreateElement("eb:Description", _ebNamespace)).InnerText = item.Text;

            XmlElement quantityNode = document.CreateElement("eb:Quantity", _ebNamespace);
            listLineItemNode.AppendChild(quantityNode);
            // The quantity uses the culture's general format rather than "F2", so it keeps
            // whatever decimals the value carries. The unit is always "STK".
            quantityNode.InnerText = item.Quantity.ToString(_numberCultureInfo);
            quantityNode.SetAttribute("Unit", _ebNamespace, "STK");

            // UnitPrice is the per-item net price, while LineItemAmount at the end of the line is
            // the item's net total.
            listLineItemNode.AppendChild(document.CreateElement("eb:UnitPrice", _ebNamespace)).InnerText = item.NetPriceFC.ToString(AMOUNTFORMAT, _numberCultureInfo);
            // Each line gets exactly one of TaxExemption or VATRate. A receipt-wide ExcludeTax
            // outranks the item's reverse-charge flag, which outranks the rate. A rate of 20 is
            // written as "20.00".
            if (receipt.PaymentInfo.ExcludeTax)
            {
                listLineItemNode.AppendChild(document.CreateElement("eb:TaxExemption", _ebNamespace)).InnerText = "MwSt nicht ausweisbar";
            }
            else if (item.IsReverseCharge)
            {
                listLineItemNode.AppendChild(document.CreateElement("eb:TaxExemption", _ebNamespace)).InnerText = "Reverse Charge";
            }
            else
            {
                listLineItemNode.AppendChild(document.CreateElement("eb:VATRate", _ebNamespace)).InnerText = item.TaxRate.ToString(AMOUNTFORMAT, _numberCultureInfo);
            }

            // The per-line order reference is optional and appears only for a non-blank OrderID.
            if (!string.IsNullOrWhiteSpace(item.OrderID))
            {
                XmlElement invoiceRecipientsOrderReferenceNode = document.CreateElement("eb:InvoiceRecipientsOrderReference", _ebNamespace);
                listLineItemNode.AppendChild(invoiceRecipientsOrderReferenceNode);
                invoiceRecipientsOrderReferenceNode.AppendChild(document.CreateElement("eb:OrderID", _ebNamespace)).InnerText = item.OrderID;
            }

            listLineItemNode.AppendChild(document.CreateElement("eb:LineItemAmount", _ebNamespace)).InnerText = item.NetPriceTotalFC.ToString(AMOUNTFORMAT, _numberCultureInfo);
        }

        /// <summary>
        /// One VATItem is written per tax part, in list order. Each carries the part's net base and
        /// tax amount, and follows the same exemption precedence as the lines: the receipt's
        /// ExcludeTax first, then the part's own reverse-charge flag, then its rate. With no tax
        /// parts, an empty VAT element remains.
        /// </summary>
        private void DoCreateTaxNode(XmlDocument document, XmlNode parentNode, ReceiptInfo receipt)
        {
            XmlElement taxNode = document.CreateElement("eb:Tax", _ebNamespace);
            parentNode.AppendChild(taxNode);

            XmlElement vatNode = document.CreateElement("eb:VAT", _ebNamespace);
            taxNode.AppendChild(vatNode);

            foreach (ReceiptPaymentPartInfo taxPart in receipt.PaymentInfo.TaxParts)
            {
                XmlElement taxItemNode = document.CreateElement("eb:VATItem", _ebNamespace);
                vatNode.AppendChild(taxItemNode);
                taxItemNode.AppendChild(document.CreateElement("eb:TaxedAmount", _ebNamespace)).InnerText = taxPart.NetPriceFC.ToString(AMOUNTFORMAT, _numberCultureInfo);

                if (receipt.PaymentInfo.ExcludeTax)
                {
                    taxItemNode.AppendChild(document.CreateElement("eb:TaxExemption", _ebNamespace)).InnerText = "MwSt nicht ausweisbar";
                }
                else if (taxPart.IsReverseCharge)
                {
                    taxItemNode.AppendChild(document.CreateElement("eb:TaxExemption", _ebNamespace)).InnerText = "Reverse Charge";
                }
                else
                {
                    taxItemNode.AppendChild(document.CreateElement("eb:VATRate", _ebNamespace)).InnerText = taxPart.TaxRate.ToString(AMOUNTFORMAT, _numberCultureInfo);
                }
                taxItemNode.AppendChild(document.CreateElement("eb:Amount", _ebNamespace)).InnerText = taxPart.TaxPriceFC.ToString(AMOUNTFORMAT, _numberCultureInfo);
            }
        }

        /// <summary>
        /// The optional payment text goes first. Direct debit wins over a bank transfer, and a bank
        /// transfer requires a PayeeBank with a non-blank IBAN. If neither applies, PaymentMethod
        /// holds at most the comment.
        /// </summary>
        private void DoCreatePaymentMethod(XmlDocument document, XmlNode parentNode, ReceiptInfo receipt)
        {
            XmlElement paymentMethodNode = document.CreateElement("eb:PaymentMethod", _ebNamespace);
            parentNode.AppendChild(paymentMethodNode);

            if (!string.IsNullOrWhiteSpace(receipt.PaymentInfo.PaymentText))
            {
                paymentMethodNode.AppendChild(document.CreateElement("eb:Comment", _ebNamespace)).InnerText = receipt.PaymentInfo.PaymentText;
            }

            if (receipt.PaymentInfo.IsDirectDebit)
            {
                paymentMethodNode.AppendChild(document.CreateElement("eb:DirectDebit", _ebNamespace));
            }
            else if (receipt.PaymentInfo.PayeeBank != null && !string.IsNullOrWhiteSpace(receipt.PaymentInfo.PayeeBank.Iban))
            {
                XmlElement universalBankTransactionNode = document.CreateElement("eb:UniversalBankTransaction", _ebNamespace);
                paymentMethodNode.AppendChild(universalBankTransactionNode);
                XmlElement beneficiaryAccountNode = document.CreateElement("eb:BeneficiaryAccount", _ebNamespace);
                universalBankTransactionNode.AppendChild(beneficiaryAccountNode);

                // The BIC is optional. IBAN and account owner are always written in this branch,
                // with the IBAN known to be non-blank.
                if (!string.IsNullOrWhiteSpace(receipt.PaymentInfo.PayeeBank.Bic))
                {
                    beneficiaryAccountNode.AppendChild(document.CreateElement("eb:BIC", _ebNamespace)).InnerText = receipt.PaymentInfo.PayeeBank.Bic;
                }
                beneficiaryAccountNode.AppendChild(document.CreateElement("eb:IBAN", _ebNamespace)).InnerText = receipt.PaymentInfo.PayeeBank.Iban;
                beneficiaryAccountNode.AppendChild(document.CreateElement("eb:BankAccountOwner", _ebNamespace)).InnerText = receipt.PaymentInfo.PayeeBank.AccountOwner;
            }
        }

        /// <summary>
        /// Builds one Address element for any trade party. Name, street, town, ZIP and country are
        /// always written as given. Country carries its text plus a CountryCode attribute from
        /// AddressCountryID, and contact name, email and phone are appended only when non-blank.
        /// </summary>
        private void DoCreateAddressNode(XmlDocument document, XmlNode parentNode, ReceiptAddressInfo address)
        {
            XmlElement addressNode = document.CreateElement("eb:Address", _ebNamespace);
            parentNode.AppendChild(addressNode);
            addressNode.AppendChild(document.CreateElement("eb:Name", _ebNamespace)).InnerText = address.Name;
            addressNode.AppendChild(document.CreateElement("eb:Street", _ebNamespace)).InnerText = address.AddressStreet;
            addressNode.AppendChild(document.CreateElement("eb:Town", _ebNamespace)).InnerText = address.AddressCity;
            addressNode.AppendChild(document.CreateElement("eb:ZIP", _ebNamespace)).InnerText = address.AddressZip;

            XmlElement countryNode = document.CreateElement("eb:Country", _ebNamespace);
            addressNode.AppendChild(countryNode);
            countryNode.InnerText = address.AddressCountry;
            countryNode.SetAttribute("CountryCode", _ebNamespace, address.AddressCountryID);

            if (!string.IsNullOrWhiteSpace(address.ContactPersonName))
            {
                addressNode.AppendChild(document.CreateElement("eb:Contact", _ebNamespace)).InnerText = address.ContactPersonName;
            }
            if (!string.IsNullOrWhiteSpace(address.ContactEmail))
            {
                addressNode.AppendChild(document.CreateElement("eb:Email", _ebNamespace)).InnerText = address.ContactEmail;
            }
            if (!string.IsNullOrWhiteSpace(address.ContactPhone))
            {
                addressNode.AppendChild(document.CreateElement("eb:Phone", _ebNamespace)).InnerText = address.ContactPhone;
            }
        }

        /// <summary>
        /// Checks all three trade parties before returning, so every problem is reported together
        /// rather than stopping at the first. Each problem is one German line; for a party that is
        /// present, only its VAT ID is checked, and the delivery party is checked only for
        /// presence.
        /// </summary>
        private Result ValidateValues(ReceiptInfo receipt)
        {
            StringBuilder sbErrors = new StringBuilder();

            if (receipt.SellerTradeParty == null)
            {
                sbErrors.AppendLine("Keine Informationen über den Verkäufer vorhanden.");
            }
            else if (string.IsNullOrWhiteSpace(receipt.SellerTradeParty.VatIdentificationNumber))
            {
                sbErrors.AppendLine("Keine Umsatzsteuer ID von Verkäufer angegeben.");
            }

            if (receipt.BuyerTradeParty == null)
            {
                sbErrors.AppendLine("Keine Informationen über den Käufer vorhanden.");
            }
            else if (string.IsNullOrWhiteSpace(receipt.BuyerTradeParty.VatIdentificationNumber))
            {
                sbErrors.AppendLine("Keine Umsatzsteuer ID von Käufer angegeben.");
            }

            if (receipt.ShipToTradeParty == null)
            {
                sbErrors.AppendLine("Keine Informationen über Lieferanschrift vorhanden.");
            }

            string errors = sbErrors.ToString();
            // The text is non-blank exactly when at least one message was appended. All collected
            // lines go into a single error result.
            if (!string.IsNullOrWhiteSpace(errors))
            {
                return Result.AsError(errors);
            }

            return Result.AsSuccess();
        }
    }
}
