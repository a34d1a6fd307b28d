/*
 * Turns two invoice items into a SEPA direct-debit XML file through CreateSepaFile and checks the
 * pain.008.001.02 document it returns. The checks cover the control sum, one PmtInf block per
 * sequence type, and the debtor data of the first block.
 */
using System.Xml.Linq;
using Bradefen.Data.Entities.Accounting;
using Bradefen.Data.Entities.DataExchange.PaymentTransactions;
using Bradefen.Gateway.DataExchange.PaymentTransactions.Sepa;
using Bradefen.Interfaces.Accounting;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.PaymentTransactions;

namespace Bradefen.Host.Tests.Gateway;

public class SepaExportTests
{
    /// <summary>
    /// Every item shares customer 4711 and a bank account whose IBAN is lower case with spaces and
    /// whose debtor name holds an umlaut, so the assertions can see how the export normalizes both.
    /// </summary>
    private static PaymentTransactionExportItem Item(int number, decimal amount, SepaDirectDebitType type) =>
        new(new InvoicePaymentTransaction
            {
                Number = number, CustomerNumber = 4711, CustomerName = "Müller GmbH", CurrencyI3D = 1, CurrencyString = "€",
                InvoicePriceFC = amount, IsPaymentThroughDebit = true, ContractNumbers = []
            },
            new BankAccount
            {
                Iban = "de89 3704 0044 0532 0130 00", Bic = "COBADEFFXXX", AuthorizationNumber = "M-1",
                AuthorizationDate = DateTime.Today.AddDays(-30), DirectDebitType = type
            });

    [Fact]
    public void DirectDebitFile_GroupsItemsBySequenceType()
    {
        var info = new PaymentInformation
        {
            PaymentReceiverName = "Empfänger AG", PaymentReceiverIban = "DE02120300000000202051", PaymentReceiverBic = "BYLADEM1001",
            PaymentReceiverSepaIdentificationNumber = "DE98ZZZ09999999999", ExportDirectDebitType = ExportDirectDebitType.Company,
            ReasonForPayment = "Rechnung {1} Kunde {0}", PaymentDate = DateTime.Today.AddDays(5)
        };
        // Recurrent is listed first, yet the blocks come out FRST then RCUR, so block order does
        // not follow input order.
        var items = new[] { Item(1, 10.00m, SepaDirectDebitType.Recurrent), Item(2, 25.50m, SepaDirectDebitType.First) };

        // The pair maps CurrencyI3D 1 to EUR; EUR appears nowhere else in the input, since the
        // item's CurrencyString is the euro sign.
        Result<string> result = new PaymentTransactionSepaInterface().CreateSepaFile(PaymentTransactionInterface.Sepa0080102, items, info,
            [new KeyValuePair<int, string>(1, "EUR")]);

        Assert.Equal(ResultStatus.Success, result.Status);
        XNamespace ns = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02";
        XElement root = XDocument.Parse(result.Data!).Root!.Element(ns + "CstmrDrctDbtInitn")!;
        // 10.00 plus 25.50 gives 35.50, written with two decimals.
        Assert.Equal("35.50", root.Element(ns + "GrpHdr")!.Element(ns + "CtrlSum")!.Value);
        var blocks = root.Elements(ns + "PmtInf").ToList();
        Assert.Equal(["FRST", "RCUR"], blocks.Select(b => b.Descendants(ns + "SeqTp").Single().Value));
        // ExportDirectDebitType.Company yields the local instrument code B2B.
        Assert.Equal("B2B", blocks[0].Descendants(ns + "LclInstrm").Single().Element(ns + "Cd")!.Value);
        XElement tx = blocks[0].Element(ns + "DrctDbtTxInf")!;
        Assert.Equal("EUR", tx.Element(ns + "InstdAmt")!.Attribute("Ccy")!.Value);
        Assert.Equal("DE89370400440532013000", tx.Element(ns + "DbtrAcct")!.Descendants(ns + "IBAN").Single().Value);
        // The umlaut in Müller is written as ue.
        Assert.Equal("Mueller GmbH", tx.Element(ns + "Dbtr")!.Element(ns + "Nm")!.Value);
        // In the template, {0} takes the customer number 4711 and {1} the invoice number; the
        // first block holds the FRST item, which is number 2.
        Assert.Equal("Rechnung 2 Kunde 4711", tx.Descendants(ns + "Ustrd").Single().Value);
    }
}
