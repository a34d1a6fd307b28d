/*
 * Turns address records and receipts into one XML string each, with a root AbaConnectContainer
 * element, a TaskCount of 1 and a single Task. Each Task holds a Parameter block and one
 * Transaction per record that passed its checks. GetCustomerData and GetReceiptsBookingData run
 * the same steps: reject empty input, check the export dates with ValidateHeaderData, pick the
 * Parameter values from the kinds present, and call a per-record builder for each entry. A builder
 * returns a Result; on failure the entry goes into FailedList with its message and is left out of
 * the file, while the others are still written. The finished document is serialized to an indented
 * UTF-8 string, and GetBytesFromFile turns that string back into bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Gateway.Core;
using Bradefen.Interfaces.Accounting;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace Bradefen.Gateway.DataExchange.BookKeeping.Abacus
{
	/// <summary>
	/// Export generator selected through ExportTyp. It writes both the address file and the receipt
	/// file as XML built with XmlDocument. All element and attribute names are fixed strings, so
	/// changing a name or the order of appends changes the file the receiving system reads. The
	/// class keeps no state between calls; each public method builds its own XmlDocument and passes
	/// it to the private builders.
	/// </summary>
	public class BookKeepingExportAbacus : BookKeepingFileExport
	{
		/// <summary>
		/// Tells the shared export code which export type this generator serves; it always returns
		/// the Abacus entry of BookKeepingExportTypes.
		/// </summary>
		public override Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportTypes ExportTyp
		{
			get
			{
				return BookKeepingExportTypes.Abacus;
			}
		}

		/// <summary>
		/// Builds the address export for customers and suppliers; GetSupplierData also calls it.
		/// The three optional custom-interface parameters and dataListWithoutRevenues are not read
		/// here. The result carries the XML in File and, in FailedList, each address that was
		/// rejected, with its reason.
		/// </summary>
		public override IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetCustomerData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, IList<IBookKeepingAddress> dataListWithoutRevenues = null)
		{
			var exportFile = new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>();
			// An empty list returns at once with IsSuccessful false and a German message, and no
			// XML is built. The date check runs only after this test, so an empty list never
			// reports missing dates.
			if (dataList.Count == 0)
			{
				exportFile.IsSuccessful = false;
				exportFile.Message = "Es wurden keine zu exportierenden Daten im angegeben Zeitraum gefunden";
				return exportFile;
			}

			// Runs before any XML is built, so missing export dates stop the whole export and no
			// address is checked or put in FailedList.
			string validationResult = ValidateHeaderData(userSettings);
			if (!string.IsNullOrWhiteSpace(validationResult))
			{
				exportFile.IsSuccessful = false;
				exportFile.Message = validationResult;
				return exportFile;
			}

			var doc = new XmlDocument();

			// Declares version 1.0 and utf-8. The bytes actually written come from the
			// XmlWriterSettings further down.
			var docNode = doc.CreateXmlDeclaration("1.0", "utf-8", null);
			doc.AppendChild(docNode);

			// Root element of the import file. It is appended to the document only after all
			// Transactions are in place, so it is the document element that follows the
			// declaration.
			XmlNode headerNode = doc.CreateElement("AbaConnectContainer");

			// TaskCount is always "1" because the whole list goes into the single Task built
			// below.
			XmlNode headerNumberTaskNode = doc.CreateElement("TaskCount");
			headerNumberTaskNode.InnerText = "1";

			headerNode.AppendChild(headerNumberTaskNode);

			XmlNode taskNode = doc.CreateElement("Task");

			string application = string.Empty;
			string transactionId = string.Empty;
			string supplierId = string.Empty;
			// One customer anywhere in the list makes the whole Task a DEBI "Kunden" task. Only a
			// list with no customers at all gets KRED "Supplier". A mixed list therefore gets DEBI
			// parameters, even though its supplier entries are still built as Supplier
			// transactions by the loop below.
			if (dataList.Any(f => f.AddressKind == BookKeepingAddressKind.Customer))
			{
				application = "DEBI";
				transactionId = "Kunden";
				supplierId = "AbaDefault";
			}
			else
			{
				application = "KRED";
				transactionId = "Supplier";
				supplierId = "AbaDefault";
			}

			// The Parameter block is appended as the Task's first child, before any Transaction,
			// so it comes first in the output. Its four children follow in the order Application,
			// Id, MapId, Version.
			XmlNode parameterNode = doc.CreateElement("Parameter");
			taskNode.AppendChild(parameterNode);

			XmlElement parameterApplicationNode = doc.CreateElement("Application");
			parameterApplicationNode.InnerText = application;
			parameterNode.AppendChild(parameterApplicationNode);

			XmlElement parameterIdNode = doc.CreateElement("Id");
			parameterIdNode.InnerText = transactionId;
			parameterNode.AppendChild(parameterIdNode);

			XmlElement parameterMapIdNode = doc.CreateElement("MapId");
			parameterMapIdNode.InnerText = supplierId;
			parameterNode.AppendChild(parameterMapIdNode);

			XmlElement parameterVersionNode = doc.CreateElement("Version");
			// The address file always reports version "2017.00", whichever application was chosen
			// above.
			parameterVersionNode.InnerText = "2017.00";
			parameterNode.AppendChild(parameterVersionNode);

			// Each address is routed by its own AddressKind, not by the task-level choice above. A
			// builder error records the address and its message in FailedList, and continue skips
			// the append, so one bad address never stops the rest.
			foreach (IBookKeepingAddress account in dataList)
			{
				Result<XmlElement> createdAccountValue;
				if (account.AddressKind == BookKeepingAddressKind.Customer)
					createdAccountValue = CreateCustomerAccountXmlNode(account, doc, settings);
				else
					createdAccountValue = CreateSupplierAccountXmlNode(account, doc, settings);

				if (createdAccountValue.Status != ResultStatus.Success)
				{
					exportFile.FailedList.Add(account, createdAccountValue.Message);
					continue;
				}

				taskNode.AppendChild(createdAccountValue.Data);
			}
			// Task and root are attached only after the loop, so the tree is finished before
			// anything is serialized.
			headerNode.AppendChild(taskNode);
			doc.AppendChild(headerNode);

			using (var stream = new MemoryStream())
			{
				// Indented with two spaces and CRLF line breaks. The UTF8Encoding is made with
				// encoderShouldEmitUTF8Identifier false, so the stream holds no byte-order mark
				// and the decoded string does not start with U+FEFF.
				var settingsWriter = new XmlWriterSettings
				{
					Indent = true,
					IndentChars = "  ",
					NewLineChars = "\r\n",
					NewLineHandling = NewLineHandling.Replace,
					Encoding = new System.Text.UTF8Encoding(encoderShouldEmitUTF8Identifier: false)
				};

				// The writer is disposed before ToArray is read. Disposing flushes it, so
				// stream.ToArray sees the complete document.
				using (var writer = XmlWriter.Create(stream, settingsWriter))
				{
					doc.Save(writer);
				}

				// UTF8
				exportFile.File = System.Text.Encoding.UTF8.GetString(stream.ToArray());
			}

			return exportFile;
		}

		/// <summary>
		/// Checks a customer address and builds its Transaction/Customer element. Checks run in
		/// this order: bookkeeping number present, numeric, then city, then ZIP; the first failure
		/// returns an error naming AddressNumber. All parts of the element carry mode="SAVE". The
		/// result is appended to the Task by GetCustomerData.
		/// </summary>
		private Result<XmlElement> CreateCustomerAccountXmlNode(IBookKeepingAddress account, XmlDocument doc, BookKeepingExportConfiguration setting)
		{
			if (string.IsNullOrWhiteSpace(account.BookKeepingNumber))
				return Result<XmlElement>.AsError($"Kunde Nr. {account.AddressNumber}: Keine Buchhaltungsnummer angegeben");

			int accountNumber;
			// The parsed value is used only as a numeric check. Text such as "10023" passes,
			// "K-10023" fails, and a number beyond int range such as "99999999999" fails too. The
			// file gets the original string, not the parsed int.
			if (!int.TryParse(account.BookKeepingNumber, out accountNumber))
				return Result<XmlElement>.AsError($"Kunde Nr. {account.AddressNumber}: Buchhaltungsnummer ist nicht numerisch");

			if (string.IsNullOrWhiteSpace(account.City))
				return Result<XmlElement>.AsError($"Kunde Nr. {account.AddressNumber}: Kein Ort bei der Anschrift angegeben");

			if (string.IsNullOrWhiteSpace(account.Zip))
				return Result<XmlElement>.AsError($"Kunde Nr. {account.AddressNumber}: Keine PLZ bei der Anschrift angegeben");

			XmlElement transactionElementNode = doc.CreateElement("Transaction");

			XmlElement customerNode = doc.CreateElement("Customer");
			// The mode attribute is created empty and then filled by name. This create-then-set
			// pattern recurs on every SAVE block in this class.
			customerNode.Attributes.Append(doc.CreateAttribute("mode"));
			customerNode.Attributes["mode"].InnerText = "SAVE";

			XmlElement customerNumberNode = doc.CreateElement("CustomerNumber");
			customerNumberNode.InnerText = account.BookKeepingNumber;
			customerNode.AppendChild(customerNumberNode);

			// CustomerID is always written with no content.
			XmlElement customerIdNode = doc.CreateElement("CustomerID");
			customerNode.AppendChild(customerIdNode);

			// PaymentTermNumber is written only when PaymentType has text; otherwise the element
			// is absent, not empty.
			if (!string.IsNullOrWhiteSpace(account.PaymentType))
			{
				var paymentTypeNode = doc.CreateElement("PaymentTermNumber");
				paymentTypeNode.InnerText = account.PaymentType;
				customerNode.AppendChild(paymentTypeNode);
			}

			// DefaultCurrency and the CurrencyData/Currency element further down both carry
			// CurrencyISO.
			var defaultCurrencyNode = doc.CreateElement("DefaultCurrency");
			defaultCurrencyNode.InnerText = account.CurrencyISO;
			customerNode.AppendChild(defaultCurrencyNode);

			XmlElement addressDataNode = doc.CreateElement("AddressData");
			addressDataNode.Attributes.Append(doc.CreateAttribute("mode"));
			addressDataNode.Attributes["mode"].InnerText = "SAVE";

			XmlElement addressNumberNode = doc.CreateElement("AddressNumber");
			// FillAddressNumber decides whether AddressNumber repeats the bookkeeping number or
			// stays empty; for example, number "10023" with the flag set gives AddressNumber
			// "10023".
			addressNumberNode.InnerText = setting.FillAddressNumber ? account.BookKeepingNumber : "";
			addressDataNode.AppendChild(addressNumberNode);

			XmlElement nameNode = doc.CreateElement("Name");
			nameNode.InnerText = account.Name;
			addressDataNode.AppendChild(nameNode);

			// The department becomes AdditionalLine only when it has text, so customers without a
			// department get no such element.
			if (!string.IsNullOrWhiteSpace(account.Department))
			{
				XmlElement additionalLineNode = doc.CreateElement("AdditionalLine");
				additionalLineNode.InnerText = account.Department;
				addressDataNode.AppendChild(additionalLineNode);
			}

			// The whole street goes into Line1 unsplit. Supplier addresses instead go through
			// SplitStreet into three lines.
			XmlElement line1Node = doc.CreateElement("Line1");
			line1Node.InnerText = account.Street;
			addressDataNode.AppendChild(line1Node);

			XmlElement countryNode = doc.CreateElement("Country");
			countryNode.InnerText = account.CountryCode;
			addressDataNode.AppendChild(countryNode);

			XmlElement zipNode = doc.CreateElement("ZIP");
			zipNode.InnerText = account.Zip;
			addressDataNode.AppendChild(zipNode);

			XmlElement cityNode = doc.CreateElement("City");
			cityNode.InnerText = account.City;
			addressDataNode.AppendChild(cityNode);

			XmlElement phone1Node = doc.CreateElement("Phone1");
			phone1Node.InnerText = account.Phone;
			addressDataNode.AppendChild(phone1Node);

			// Phone2 is always empty; only Phone1 comes from the address.
			XmlElement phone2Node = doc.CreateElement("Phone2");
			addressDataNode.AppendChild(phone2Node);

			XmlElement faxNode = doc.CreateElement("Fax");
			faxNode.InnerText = account.Telefax;
			addressDataNode.AppendChild(faxNode);

			XmlElement websiteNode = doc.CreateElement("Website");
			websiteNode.InnerText = account.Website;
			addressDataNode.AppendChild(websiteNode);

			XmlElement emailNode = doc.CreateElement("Email");
			emailNode.InnerText = account.EMail;
			addressDataNode.AppendChild(emailNode);

			XmlElement languageNode = doc.CreateElement("Language");
			// Language is the lower-cased country code, with "ch" mapped to "de". For example "CH"
			// gives "de" and "FR" gives "fr". A null country code stays null here, because this
			// method has no fallback; the supplier builder falls back to "de".
			string language = account.CountryCode?.ToLower();
			if (language == "ch")
			{
				language = "de";
			}
			languageNode.InnerText = language;
			addressDataNode.AppendChild(languageNode);

			customerNode.AppendChild(addressDataNode);

			// CurrencyData is a separate SAVE block after AddressData; it holds only the currency
			// code.
			XmlElement currencyDataNode = doc.CreateElement("CurrencyData");
			currencyDataNode.Attributes.Append(doc.CreateAttribute("mode"));
			currencyDataNode.Attributes["mode"].InnerText = "SAVE";

			XmlElement currencyNode = doc.CreateElement("Currency");
			currencyNode.InnerText = account.CurrencyISO;
			currencyDataNode.AppendChild(currencyNode);

			customerNode.AppendChild(currencyDataNode);

			transactionElementNode.AppendChild(customerNode);

			// The Transaction wrapper is returned rather than the Customer element, so the caller
			// can append it straight into the Task.
			return Result<XmlElement>.AsSuccess(transactionElementNode);
		}

		/// <summary>
		/// Suppliers use the same entry point as customers. GetCustomerData routes each address by
		/// its AddressKind and sets KRED parameters only when no customer is in the list. Only the
		/// list and the two settings objects are passed on.
		/// </summary>
		public override IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetSupplierData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, IList<IBookKeepingAddress> dataListWithoutRevenues = null)
		{
			return GetCustomerData(dataList, settings, userSettings);
		}

		/// <summary>
		/// Checks a supplier address and builds its Transaction/Supplier element with AddressData,
		/// CurrencyData, DetailData, BeneficiaryAccount and PaymentMethod blocks, all marked
		/// mode="SAVE". The checks need a numeric bookkeeping number, at least one entry in
		/// BankAccounts, a PaymentType, and an IBAN or a non-zero BankNumber; the first failure
		/// returns a German error naming AddressNumber. Most elements carry fixed default values
		/// such as "0", "false" or empty text.
		/// </summary>
		private Result<XmlElement> CreateSupplierAccountXmlNode(IBookKeepingAddress account, XmlDocument doc, BookKeepingExportConfiguration setting)
		{
			if (string.IsNullOrWhiteSpace(account.BookKeepingNumber))
				return Result<XmlElement>.AsError($"Lieferant Nr. {account.AddressNumber}: Keine Buchhaltungsnummer angegeben");

			int accountNumber;
			if (!int.TryParse(account.BookKeepingNumber, out accountNumber))
				return Result<XmlElement>.AsError($"Lieferant Nr. {account.AddressNumber}: Buchhaltungsnummer ist nicht numerisch");

			// The count is only tested here. The bank fields used below (BankIBAN, BankNumber,
			// BankAccountNumber, BankPaymentKind, BankCountryCode) are read from the address
			// itself, not from this list.
			if (account.BankAccounts.Count == 0)
				return Result<XmlElement>.AsError($"Lieferant Nr. {account.AddressNumber}: Keine Bankverbindung vorhanden");

			if (string.IsNullOrWhiteSpace(account.PaymentType))
				return Result<XmlElement>.AsError($"Lieferant Nr. {account.AddressNumber}: Keine Zahlungstyp vorhanden");

			// Fails only when both are missing. An IBAN with BankNumber 0, or a blank IBAN with
			// BankNumber 4711, both pass.
			if (string.IsNullOrWhiteSpace(account.BankIBAN) && account.BankNumber == 0)
				return Result<XmlElement>.AsError($"Lieferant Nr. {account.AddressNumber}: Keine IBAN oder Kontonummer bei Bank hinterlegt");

			XmlElement transactionElementNode = doc.CreateElement("Transaction");

			XmlElement supplierNode = doc.CreateElement("Supplier");
			supplierNode.Attributes.Append(doc.CreateAttribute("mode"));
			supplierNode.Attributes["mode"].InnerText = "SAVE";

			// The bookkeeping number is written three times: Supplier/Number, AddressData/Number
			// and DetailData/Number.
			XmlElement numberNode = doc.CreateElement("Number");
			numberNode.InnerText = account.BookKeepingNumber;
			supplierNode.AppendChild(numberNode);

			XmlElement addressDataNode = doc.CreateElement("AddressData");
			addressDataNode.Attributes.Append(doc.CreateAttribute("mode"));
			addressDataNode.Attributes["mode"].InnerText = "SAVE";

			XmlElement codeNameNode = doc.CreateElement("CodeName");
			codeNameNode.InnerText = account.Matchcode;
			addressDataNode.AppendChild(codeNameNode);

			XmlElement numberNode2 = doc.CreateElement("Number");
			numberNode2.InnerText = account.BookKeepingNumber;
			addressDataNode.AppendChild(numberNode2);

			XmlElement nameNode = doc.CreateElement("Name");
			nameNode.InnerText = account.Name;
			addressDataNode.AppendChild(nameNode);

			XmlElement firstNameNode = doc.CreateElement("FirstName");
			addressDataNode.AppendChild(firstNameNode);

			// SplitStreet always returns at least three entries, so indexes 0 to 2 are safe. A
			// street of 120 characters fills Line1 and Line2 with 50 characters each and Line3
			// with the last 20. Text past 150 characters is not written.
			var streetSplitted = SplitStreet(account.Street);
			XmlElement line1Node = doc.CreateElement("Line1");
			line1Node.InnerText = streetSplitted[0];
			addressDataNode.AppendChild(line1Node);

			XmlElement line2Node = doc.CreateElement("Line2");
			line2Node.InnerText = streetSplitted[1];
			addressDataNode.AppendChild(line2Node);

			XmlElement line3Node = doc.CreateElement("Line3");
			line3Node.InnerText = streetSplitted[2];
			addressDataNode.AppendChild(line3Node);

			XmlElement countryNode = doc.CreateElement("Country");
			countryNode.InnerText = account.CountryCode;
			addressDataNode.AppendChild(countryNode);

			XmlElement zipNode = doc.CreateElement("ZIP");
			zipNode.InnerText = account.Zip;
			addressDataNode.AppendChild(zipNode);

			XmlElement cityNode = doc.CreateElement("City");
			cityNode.InnerText = account.City;
			addressDataNode.AppendChild(cityNode);

			XmlElement salutationNumberNode = doc.CreateElement("SalutationNumber");
			salutationNumberNode.InnerText = "0";
			addressDataNode.AppendChild(salutationNumberNode);

			XmlElement salutationNameNode = doc.CreateElement("SalutationName");
			addressDataNode.AppendChild(salutationNameNode);

			XmlElement titleNode = doc.CreateElement("Title");
			addressDataNode.AppendChild(titleNode);

			XmlElement industryCodeNode = doc.CreateElement("IndustryCode");
			industryCodeNode.InnerText = "0";
			addressDataNode.AppendChild(industryCodeNode);

			XmlElement textNode = doc.CreateElement("Text");
			addressDataNode.AppendChild(textNode);

			XmlElement phone1Node = doc.CreateElement("Phone1");
			phone1Node.InnerText = account.Phone;
			addressDataNode.AppendChild(phone1Node);

			XmlElement faxNode = doc.CreateElement("Fax");
			faxNode.InnerText = account.Telefax;
			addressDataNode.AppendChild(faxNode);

			XmlElement websiteNode = doc.CreateElement("Website");
			websiteNode.InnerText = account.Website;
			addressDataNode.AppendChild(websiteNode);

			XmlElement emailNode = doc.CreateElement("Email");
			emailNode.InnerText = account.EMail;
			addressDataNode.AppendChild(emailNode);

			XmlElement languageNode = doc.CreateElement("Language");
			// Unlike the customer builder, a null country code falls back to "de". "CH" also
			// becomes "de"; any other code is written lower-cased.
			string language = account.CountryCode?.ToLower() ?? "de";
			if (language == "ch")
				language = "de";
			languageNode.InnerText = language;
			addressDataNode.AppendChild(languageNode);

			XmlElement freeField1Node = doc.CreateElement("FreeField1");
			addressDataNode.AppendChild(freeField1Node);

			XmlElement freeField2Node = doc.CreateElement("FreeField2");
			addressDataNode.AppendChild(freeField2Node);

			XmlElement postRouteNode = doc.CreateElement("PostRoute");
			postRouteNode.InnerText = "0";
			addressDataNode.AppendChild(postRouteNode);

			XmlElement freeDateNode = doc.CreateElement("FreeDate");
			addressDataNode.AppendChild(freeDateNode);

			XmlElement codeNameFixedNode = doc.CreateElement("CodeNameFixed");
			codeNameFixedNode.InnerText = "false";
			addressDataNode.AppendChild(codeNameFixedNode);

			XmlElement aanMainSubjectNode = doc.CreateElement("AANMainSubject");
			aanMainSubjectNode.InnerText = "0";
			addressDataNode.AppendChild(aanMainSubjectNode);

			// SubjectType is fixed at "2" for every supplier.
			XmlElement subjectTypeNode = doc.CreateElement("SubjectType");
			subjectTypeNode.InnerText = "2";
			addressDataNode.AppendChild(subjectTypeNode);

			XmlElement processingOrderNode = doc.CreateElement("ProcessingOrder");
			processingOrderNode.InnerText = "0";
			addressDataNode.AppendChild(processingOrderNode);

			XmlElement processingTypeNode = doc.CreateElement("ProcessingType");
			processingTypeNode.InnerText = "0";
			addressDataNode.AppendChild(processingTypeNode);

			XmlElement taxIDSwitzerlandNode = doc.CreateElement("TaxIDSwitzerland");
			addressDataNode.AppendChild(taxIDSwitzerlandNode);

			XmlElement taxIDEuropeanUnionNode = doc.CreateElement("TaxIDEuropeanUnion");
			addressDataNode.AppendChild(taxIDEuropeanUnionNode);

			supplierNode.AppendChild(addressDataNode);

			XmlElement currencyDataNode = doc.CreateElement("CurrencyData");
			currencyDataNode.Attributes.Append(doc.CreateAttribute("mode"));
			currencyDataNode.Attributes["mode"].InnerText = "SAVE";

			XmlElement currencyNode = doc.CreateElement("Currency");
			currencyNode.InnerText = account.CurrencyISO;
			currencyDataNode.AppendChild(currencyNode);

			XmlElement taxCodeNode = doc.CreateElement("TaxCode");
			currencyDataNode.AppendChild(taxCodeNode);

			XmlElement currencyRiskNode = doc.CreateElement("CurrencyRisk");
			currencyRiskNode.InnerText = "0";
			currencyDataNode.AppendChild(currencyRiskNode);

			XmlElement currencyLimitNode = doc.CreateElement("CurrencyLimit");
			currencyLimitNode.InnerText = "0";
			currencyDataNode.AppendChild(currencyLimitNode);

			XmlElement processingOrderNode2 = doc.CreateElement("ProcessingOrder");
			processingOrderNode2.InnerText = "0";
			currencyDataNode.AppendChild(processingOrderNode2);

			XmlElement processingTypeNode2 = doc.CreateElement("ProcessingType");
			processingTypeNode2.InnerText = "0";
			currencyDataNode.AppendChild(processingTypeNode2);

			supplierNode.AppendChild(currencyDataNode);

			XmlElement detailDataNode = doc.CreateElement("DetailData");
			detailDataNode.Attributes.Append(doc.CreateAttribute("mode"));
			detailDataNode.Attributes["mode"].InnerText = "SAVE";

			XmlElement numberNode3 = doc.CreateElement("Number");
			numberNode3.InnerText = account.BookKeepingNumber;
			detailDataNode.AppendChild(numberNode3);

			// Uses the same FillAddressNumber rule as the customer AddressNumber: it repeats the
			// bookkeeping number when the setting is on and is empty otherwise.
			XmlElement addressNumberNode2 = doc.CreateElement("AddressNumber");
			addressNumberNode2.InnerText = setting.FillAddressNumber ? account.BookKeepingNumber : "";
			detailDataNode.AppendChild(addressNumberNode2);

			// PaymentType has already been required by the checks above, so Condition receives
			// PaymentType.
			XmlElement conditionNode = doc.CreateElement("Condition");
			if (!string.IsNullOrWhiteSpace(account.PaymentType))
			    conditionNode.InnerText = account.PaymentType.ToString();
			else
				conditionNode.InnerText = "1";
			detailDataNode.AppendChild(conditionNode);

			XmlElement personInChargeNode = doc.CreateElement("PersonInCharge");
			personInChargeNode.InnerText = "0";
			detailDataNode.AppendChild(personInChargeNode);

			XmlElement divisionNode = doc.CreateElement("Division");
			divisionNode.InnerText = "0";
			detailDataNode.AppendChild(divisionNode);

			XmlElement intercompanyNode = doc.CreateElement("Intercompany");
			intercompanyNode.InnerText = "0";
			detailDataNode.AppendChild(intercompanyNode);

			XmlElement costCentreGroupNode = doc.CreateElement("CostCentreGroup");
			costCentreGroupNode.InnerText = "0";
			detailDataNode.AppendChild(costCentreGroupNode);

			XmlElement abcCodeNode = doc.CreateElement("ABCCode");
			detailDataNode.AppendChild(abcCodeNode);

			XmlElement groupNumber1Node = doc.CreateElement("GroupNumber1");
			groupNumber1Node.InnerText = "0";
			detailDataNode.AppendChild(groupNumber1Node);

			XmlElement groupNumber2Node = doc.CreateElement("GroupNumber2");
			groupNumber2Node.InnerText = "0";
			detailDataNode.AppendChild(groupNumber2Node);

			XmlElement groupNumber3Node = doc.CreateElement("GroupNumber3");
			groupNumber3Node.InnerText = "0";
			detailDataNode.AppendChild(groupNumber3Node);

			XmlElement groupCode3Node = doc.CreateElement("GroupCode3");
			groupCode3Node.InnerText = "0";
			detailDataNode.AppendChild(groupCode3Node);

			XmlElement groupCode2Node = doc.CreateElement("GroupCode2");
			groupCode2Node.InnerText = "0";
			detailDataNode.AppendChild(groupCode2Node);

			XmlElement groupCode1Node = doc.CreateElement("GroupCode1");
			groupCode1Node.InnerText = "0";
			detailDataNode.AppendChild(groupCode1Node);

			XmlElement currencyCodeNode = doc.CreateElement("CurrencyCode");
			currencyCodeNode.InnerText = account.CurrencyISO;
			detailDataNode.AppendChild(currencyCodeNode);

			XmlElement inactiveFromDateNode = doc.CreateElement("InactiveFromDate");
			detailDataNode.AppendChild(inactiveFromDateNode);

			XmlElement turnoverSupplierNumberNode = doc.CreateElement("TurnoverSupplierNumber");
			turnoverSupplierNumberNode.InnerText = "0";
			detailDataNode.AppendChild(turnoverSupplierNumberNode);

			// DeleteAfter is fixed at "5"; the other DetailData fields are fixed "0" or empty.
			XmlElement deleteAfterNode = doc.CreateElement("DeleteAfter");
			deleteAfterNode.InnerText = "5";
			detailDataNode.AppendChild(deleteAfterNode);

			XmlElement creditLimitTypeNode = doc.CreateElement("CreditLimitType");
			creditLimitTypeNode.InnerText = "0";
			detailDataNode.AppendChild(creditLimitTypeNode);

			XmlElement creditLimitAmountNode = doc.CreateElement("CreditLimitAmount");
			creditLimitAmountNode.InnerText = "0";
			detailDataNode.AppendChild(creditLimitAmountNode);

			XmlElement turnoverSupplierCreditLimitTypeNode = doc.CreateElement("TurnoverSupplierCreditLimitType");
			turnoverSupplierCreditLimitTypeNode.InnerText = "0";
			detailDataNode.AppendChild(turnoverSupplierCreditLimitTypeNode);

			XmlElement turnoverActiveNode = doc.CreateElement("TurnoverActive");
			turnoverActiveNode.InnerText = "0";
			detailDataNode.AppendChild(turnoverActiveNode);

			XmlElement dispositionBlockedNode = doc.CreateElement("DispositionBlocked");
			dispositionBlockedNode.InnerText = "0";
			detailDataNode.AppendChild(dispositionBlockedNode);

			XmlElement adviceBlockedNode = doc.CreateElement("AdviceBlocked");
			adviceBlockedNode.InnerText = "0";
			detailDataNode.AppendChild(adviceBlockedNode);

			XmlElement adviceTypeNode = doc.CreateElement("AdviceType");
			adviceTypeNode.InnerText = "0";
			detailDataNode.AppendChild(adviceTypeNode);

			XmlElement adviceAddressNumberNode = doc.CreateElement("AdviceAddressNumber");
			adviceAddressNumberNode.InnerText = "0";
			detailDataNode.AppendChild(adviceAddressNumberNode);

			XmlElement adviceContactNumberNode = doc.CreateElement("AdviceContactNumber");
			adviceContactNumberNode.InnerText = "0";
			detailDataNode.AppendChild(adviceContactNumberNode);

			XmlElement paymentMethodNode = doc.CreateElement("PaymentMethod");
			paymentMethodNode.InnerText = "0";
			detailDataNode.AppendChild(paymentMethodNode);

			XmlElement eBussinessOptionsNode = doc.CreateElement("EBussinessOptions");
			eBussinessOptionsNode.InnerText = "0";
			detailDataNode.AppendChild(eBussinessOptionsNode);

			XmlElement addressNumberFixedFlagNode = doc.CreateElement("AddressNumberFixedFlag");
			addressNumberFixedFlagNode.InnerText = "0";
			detailDataNode.AppendChild(addressNumberFixedFlagNode);

			XmlElement processingOrderNode3 = doc.CreateElement("ProcessingOrder");
			processingOrderNode3.InnerText = "0";
			detailDataNode.AppendChild(processingOrderNode3);

			XmlElement processingTypeNode3 = doc.CreateElement("ProcessingType");
			processingTypeNode3.InnerText = "0";
			detailDataNode.AppendChild(processingTypeNode3);

			supplierNode.AppendChild(detailDataNode);

			XmlElement beneficiaryAccountNode = doc.CreateElement("BeneficiaryAccount");
			beneficiaryAccountNode.Attributes.Append(doc.CreateAttribute("mode"));
			beneficiaryAccountNode.Attributes["mode"].InnerText = "SAVE";

			// AdditionalDetail is added only for PostAccount and PostfinanceWithIBAN kinds; other
			// payment kinds get a BeneficiaryAccount without it.
			if (account.BankPaymentKind == BankAccountPaymentType.PostAccount || account.BankPaymentKind == BankAccountPaymentType.PostfinanceWithIBAN)
			{
				var additionalDetailNode = doc.CreateElement("AdditionalDetail");
				additionalDetailNode.Attributes.Append(doc.CreateAttribute("mode"));
				additionalDetailNode.Attributes["mode"].InnerText = "SAVE";

				var correspondentBankCountryNode = doc.CreateElement("CorrespondentBankCountry");
				additionalDetailNode.AppendChild(correspondentBankCountryNode);

				var correspondentAccountNumberNode = doc.CreateElement("CorrespondentBankAccountNumber");
				additionalDetailNode.AppendChild(correspondentAccountNumberNode);

				var correspondentBankNumberNode = doc.CreateElement("CorrespondentBankNumber");
				correspondentBankNumberNode.InnerText = "0";
				additionalDetailNode.AppendChild(correspondentBankNumberNode);

				var participantIdNode = doc.CreateElement("ParticipantId");
				additionalDetailNode.AppendChild(participantIdNode);

				var participantNumberNode = doc.CreateElement("ParticipantNumber");
				// ParticipantNumber gets BankAccountNumber for PostAccount. For
				// PostfinanceWithIBAN it stays empty, because the IBAN goes into
				// BeneficiaryAccountNumber instead.
				if (account.BankPaymentKind != BankAccountPaymentType.PostfinanceWithIBAN)
				{
					participantNumberNode.InnerText = account.BankAccountNumber;
				}
				additionalDetailNode.AppendChild(participantNumberNode);

				var transferInstruction1Node = doc.CreateElement("TransferInstruction1");
				additionalDetailNode.AppendChild(transferInstruction1Node);

				var transferInstruction2Node = doc.CreateElement("TransferInstruction2");
				additionalDetailNode.AppendChild(transferInstruction2Node);

				var transferReason3Node = doc.CreateElement("TransferReason3");
				additionalDetailNode.AppendChild(transferReason3Node);

				var transferReason4Node = doc.CreateElement("TransferReason4");
				additionalDetailNode.AppendChild(transferReason4Node);

				beneficiaryAccountNode.AppendChild(additionalDetailNode);
			}

			XmlElement processingOrderNode4 = doc.CreateElement("ProcessingOrder");
			processingOrderNode4.InnerText = "0";
			beneficiaryAccountNode.AppendChild(processingOrderNode4);

			XmlElement processingTypeNode4 = doc.CreateElement("ProcessingType");
			processingTypeNode4.InnerText = "0";
			beneficiaryAccountNode.AppendChild(processingTypeNode4);

			XmlElement beneficiaryTypeNode = doc.CreateElement("BeneficiaryType");
			// BeneficiaryType is the numeric value of BankPaymentKind, and any value of 1 or less
			// is replaced by 23. For example a kind with value 0 or 1 writes "23", and one with
			// value 4 writes "4". The same number is reused in PaymentMethod/BeneficiaryType
			// below.
			var type = (int)account.BankPaymentKind;
			if (type <= 1)
			{
				type = 23;
			}
			beneficiaryTypeNode.InnerText = type.ToString();
			beneficiaryAccountNode.AppendChild(beneficiaryTypeNode);

			XmlElement bankCountryNode = doc.CreateElement("BeneficiaryCountry");
			// BeneficiaryCountry uses the bank's country code when set and otherwise the address
			// country; PaymentMethod/BeneficiaryCountry repeats the same choice.
			bankCountryNode.InnerText = string.IsNullOrWhiteSpace(account.BankCountryCode) ? account.CountryCode : account.BankCountryCode;
			beneficiaryAccountNode.AppendChild(bankCountryNode);

			XmlElement internalBeneficiaryAccountNumberNode = doc.CreateElement("InternalBeneficiaryAccountNumber");
			internalBeneficiaryAccountNumberNode.InnerText = "0";
			beneficiaryAccountNode.AppendChild(internalBeneficiaryAccountNumberNode);

			XmlElement beneficiaryAccountNumberNode = doc.CreateElement("BeneficiaryAccountNumber");
			// An IBAN, when present, takes priority over the plain account number for
			// BeneficiaryAccountNumber.
			beneficiaryAccountNumberNode.InnerText = string.IsNullOrWhiteSpace(account.BankIBAN) ? account.BankAccountNumber : account.BankIBAN;
			beneficiaryAccountNode.AppendChild(beneficiaryAccountNumberNode);

			XmlElement bankNumberNode = doc.CreateElement("BankNumber");
			// BankNumber values of zero or below are written as "0"; positive values are written
			// as digits. BeneficiaryNumber in PaymentMethod follows the same rule.
			bankNumberNode.InnerText = account.BankNumber > 0 ? account.BankNumber.ToString() : "0";
			beneficiaryAccountNode.AppendChild(bankNumberNode);

			XmlElement taxTypeNode = doc.CreateElement("TaxType");
			taxTypeNode.InnerText = "0";
			beneficiaryAccountNode.AppendChild(taxTypeNode);

			XmlElement postfinanceExpressDeliveryNode = doc.CreateElement("PostfinanceExpressDelivery");
			postfinanceExpressDeliveryNode.InnerText = "0";
			beneficiaryAccountNode.AppendChild(postfinanceExpressDeliveryNode);

			XmlElement postfinancePersonalNode = doc.CreateElement("PostfinancePersonal");
			postfinancePersonalNode.InnerText = "0";
			beneficiaryAccountNode.AppendChild(postfinancePersonalNode);

			supplierNode.AppendChild(beneficiaryAccountNode);

			// Second SAVE block named PaymentMethod, distinct from the "0" PaymentMethod inside
			// DetailData. It fixes PaymentMethodNumber at "1" and repeats the beneficiary type,
			// bank number and country computed above.
			XmlElement paymentMethodNode2 = doc.CreateElement("PaymentMethod");
			paymentMethodNode2.Attributes.Append(doc.CreateAttribute("mode"));
			paymentMethodNode2.Attributes["mode"].InnerText = "SAVE";

			XmlElement processingOrderNode5 = doc.CreateElement("ProcessingOrder");
			processingOrderNode5.InnerText = "0";
			paymentMethodNode2.AppendChild(processingOrderNode5);

			XmlElement processingTypeNode5 = doc.CreateElement("ProcessingType");
			processingTypeNode5.InnerText = "0";
			paymentMethodNode2.AppendChild(processingTypeNode5);

			XmlElement beneficiaryAddressNumberNode = doc.CreateElement("BeneficiaryAddressNumber");
			beneficiaryAddressNumberNode.InnerText = string.Empty;
			paymentMethodNode2.AppendChild(beneficiaryAddressNumberNode);

			XmlElement paymentMethodNumberNode = doc.CreateElement("PaymentMethodNumber");
			paymentMethodNumberNode.InnerText = "1";
			paymentMethodNode2.AppendChild(paymentMethodNumberNode);

			XmlElement beneficiaryTypeNode2 = doc.CreateElement("BeneficiaryType");
			beneficiaryTypeNode2.InnerText = type.ToString();
			paymentMethodNode2.AppendChild(beneficiaryTypeNode2);

			XmlElement beneficiaryNumberNode = doc.CreateElement("BeneficiaryNumber");
			beneficiaryNumberNode.InnerText = account.BankNumber > 0 ? account.BankNumber.ToString() : "0";
			paymentMethodNode2.AppendChild(beneficiaryNumberNode);

			XmlElement bankCountryNode3 = doc.CreateElement("BeneficiaryCountry");
			bankCountryNode3.InnerText = string.IsNullOrWhiteSpace(account.BankCountryCode) ? account.CountryCode : account.BankCountryCode;
			paymentMethodNode2.AppendChild(bankCountryNode3);

			XmlElement companyPaymentCentreNumberNode = doc.CreateElement("CompanyPaymentCentreNumber");
			companyPaymentCentreNumberNode.InnerText = "0";
			paymentMethodNode2.AppendChild(companyPaymentCentreNumberNode);

			XmlElement companyPaymentCentreDataFormatNode = doc.CreateElement("CompanyPaymentCentreDataFormat");
			companyPaymentCentreDataFormatNode.InnerText = "1";
			paymentMethodNode2.AppendChild(companyPaymentCentreDataFormatNode);

			XmlElement companyPaymentCentreDebitTypeNode = doc.CreateElement("CompanyPaymentCentreDebitType");
			companyPaymentCentreDebitTypeNode.InnerText = "1";
			paymentMethodNode2.AppendChild(companyPaymentCentreDebitTypeNode);

			XmlElement companyPaymentCentreTransferTypeNode = doc.CreateElement("CompanyPaymentCentreTransferType");
			companyPaymentCentreTransferTypeNode.InnerText = "1";
			paymentMethodNode2.AppendChild(companyPaymentCentreTransferTypeNode);

			XmlElement runNumberNode = doc.CreateElement("RunNumber");
			runNumberNode.InnerText = "0";
			paymentMethodNode2.AppendChild(runNumberNode);

			supplierNode.AppendChild(paymentMethodNode2);

			transactionElementNode.AppendChild(supplierNode);

			return Result<XmlElement>.AsSuccess(transactionElementNode);
		}

		/// <summary>
		/// Cuts the street into chunks of up to 50 characters and pads the list to at least three
		/// entries, so callers can always read indexes 0, 1 and 2. Null is treated as an empty
		/// string.
		/// </summary>
		private List<string> SplitStreet(string street)
		{
			if (street == null)
			{
				street = "";
			}

			var splitted = new List<string>();
			var index = 0;
			var length = street.Length;
			// A do-while runs at least once, so an empty street yields one empty chunk: Min(0, 50)
			// is 0 and Substring(0, 0) is "". The padding below then brings it to three empty
			// strings. A 60-character street gives chunks of 50 and 10, then one empty entry.
			do
			{
				var lengthToTake = Math.Min(length, 50);
				splitted.Add(street.Substring(index, lengthToTake));

				index = index + lengthToTake;
				length = length - lengthToTake;
			} while (length > 0);

			// The two checks run one after the other, so a single chunk gets two padding entries
			// and two chunks get one. Three or more chunks are returned unchanged, so a street
			// longer than 150 characters yields more than three entries.
			if (splitted.Count == 1)
			{
				splitted.Add(string.Empty);
			}

			if (splitted.Count == 2)
			{
				splitted.Add(string.Empty);
			}

			return splitted;
		}

		/// <summary>
		/// Builds the receipt export: one Transaction/Document per receipt, each with a header and
		/// LineItem elements. roundAmountsForAbacus is passed down to the amount formatting and to
		/// the rounding-difference step. The sequence is enumerated by Count, by Any and by the
		/// foreach, so it has to yield the same receipts on each pass.
		/// </summary>
		public override IBookKeepingReceiptExportFileGeneratorResult GetReceiptsBookingData(IEnumerable<IBookKeepingReceipt> receipts, BookKeepingExportConfiguration setting, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns, bool roundAmountsForAbacus = false)
		{
			var exportFile = new BookKeepingReceiptExportFileGeneratorResult();

			// No receipts gives IsSuccessful false and the "no data found" message; as in
			// GetCustomerData, the date check is reached only with at least one receipt.
			if (receipts.Count() == 0)
			{
				exportFile.IsSuccessful = false;
				exportFile.Message = "Es wurden keine zu exportierenden Daten im angegeben Zeitraum gefunden";
				return exportFile;
			}

			string validationResult = ValidateHeaderData(userSettings);
			if (!string.IsNullOrWhiteSpace(validationResult))
			{
				exportFile.IsSuccessful = false;
				exportFile.Message = validationResult;
				return exportFile;
			}

			var doc = new XmlDocument();

			// No encoding is given in this declaration, unlike the address file; the writer
			// settings below still write UTF-8 without a byte-order mark.
			var docNode = doc.CreateXmlDeclaration("1.0", null, null);
			doc.AppendChild(docNode);

			XmlNode headerNode = doc.CreateElement("AbaConnectContainer");

			XmlNode headerNumberTaskNode = doc.CreateElement("TaskCount");
			headerNumberTaskNode.InnerText = "1";

			headerNode.AppendChild(headerNumberTaskNode);

			XmlNode taskNode = doc.CreateElement("Task");

			string application = string.Empty;
			string transactionId = string.Empty;
			string supplierId = string.Empty;
			string version = string.Empty;
			// One Invoice or CreditVoucher anywhere makes the whole Task DEBI "Belege" version
			// "2018.00". Only receipts that are all of other kinds give KRED "Document" version
			// "2015.00". Each receipt is still routed by its own Type in the loop.
			if (receipts.Any(f => f.Type == BookKeepingReceiptKind.Invoice || f.Type == BookKeepingReceiptKind.CreditVoucher))
			{
				application = "DEBI";
				transactionId = "Belege";
				supplierId = "AbaDefault";
				version = "2018.00";
			}
			else
			{
				application = "KRED";
				transactionId = "Document";
				supplierId = "AbaDefault";
				version = "2015.00";
			}

			XmlNode parameterNode = doc.CreateElement("Parameter");
			taskNode.AppendChild(parameterNode);

			XmlElement parameterApplicationNode = doc.CreateElement("Application");
			parameterApplicationNode.InnerText = application;
			parameterNode.AppendChild(parameterApplicationNode);

			XmlElement parameterIdNode = doc.CreateElement("Id");
			parameterIdNode.InnerText = transactionId;
			parameterNode.AppendChild(parameterIdNode);

			XmlElement parameterMapIdNode = doc.CreateElement("MapId");
			parameterMapIdNode.InnerText = supplierId;
			parameterNode.AppendChild(parameterMapIdNode);

			XmlElement parameterVersionNode = doc.CreateElement("Version");
			parameterVersionNode.InnerText = version;
			parameterNode.AppendChild(parameterVersionNode);

			// Invoice and CreditVoucher go to the customer builder and every other type to the
			// supplier builder. A non-Success result, including a warning from the split helper,
			// puts the receipt into FailedList and leaves it out of the file.
			foreach (var receipt in receipts)
			{
				Result<XmlElement> createdReceiptValue;
				if (receipt.Type == BookKeepingReceiptKind.Invoice || receipt.Type == BookKeepingReceiptKind.CreditVoucher)
					createdReceiptValue = CreateCustomerReceiptXmlNode(receipt, doc, setting, userSettings, roundAmountsForAbacus);
				else
					createdReceiptValue = CreateSupplierReceiptXmlNode(receipt, doc, setting, userSettings, roundAmountsForAbacus);

				if (createdReceiptValue.Status != ResultStatus.Success)
				{
					exportFile.FailedList.Add(receipt, createdReceiptValue.Message);
					continue;
				}

				taskNode.AppendChild(createdReceiptValue.Data);
			}

			headerNode.AppendChild(taskNode);
			doc.AppendChild(headerNode);

			// Same serialization as the address file: two-space indent, CRLF, UTF-8 without a
			// byte-order mark, decoded back into the File string.
			using (var stream = new MemoryStream())
			{
				var settingsWriter = new XmlWriterSettings
				{
					Indent = true,
					IndentChars = "  ",
					NewLineChars = "\r\n",
					NewLineHandling = NewLineHandling.Replace,
					Encoding = new System.Text.UTF8Encoding(encoderShouldEmitUTF8Identifier: false)
				};

				using (var writer = XmlWriter.Create(stream, settingsWriter))
				{
					doc.Save(writer);
				}

				// UTF8
				exportFile.File = System.Text.Encoding.UTF8.GetString(stream.ToArray());
			}

			return exportFile;
		}

		/// <summary>
		/// Builds a customer receipt's Document: header fields, optional collective account,
		/// payment reference and payment term, a NoteData block, then LineItems. The line items
		/// come either from every receipt item or from the account splits, chosen by
		/// ReceiptsExportAllPositions. Any failing line item aborts the whole receipt, so the
		/// receipt is either complete or absent from the file.
		/// </summary>
		private Result<XmlElement> CreateCustomerReceiptXmlNode(IBookKeepingReceipt receipt, XmlDocument doc, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, bool roundAmountsForAbacus = false)
		{
			int contactNumber;
			// The customer's bookkeeping number must parse as an int, and the receipt must have at
			// least one item; either failure returns an error naming the receipt number.
			if (!int.TryParse(receipt.AddressBookKeepingNumber, out contactNumber))
				return Result<XmlElement>.AsError($"Beleg Nr. {receipt.Number}: Buchhaltungsnummer des Kunden ist nicht numerisch");

			if (receipt.Items.Count == 0)
				return Result<XmlElement>.AsError($"Beleg Nr. {receipt.Number}: Keine Positionen gefunden");

			XmlElement transactionElementNode = doc.CreateElement("Transaction");

			XmlElement documentNode = doc.CreateElement("Document");
			documentNode.Attributes.Append(doc.CreateAttribute("mode"));
			documentNode.Attributes["mode"].InnerText = "SAVE";

			XmlElement documentCodeNode = doc.CreateElement("DocumentCode");
			// "R" is written for Invoice and "G" for every other type reaching this method, which
			// the caller limits to CreditVoucher.
			documentCodeNode.InnerText = receipt.Type == BookKeepingReceiptKind.Invoice ? "R" : "G";
			documentNode.AppendChild(documentCodeNode);

			XmlElement customerNumberNode = doc.CreateElement("CustomerNumber");
			customerNumberNode.InnerText = receipt.AddressBookKeepingNumber;
			documentNode.AppendChild(customerNumberNode);

			XmlElement numberNode = doc.CreateElement("Number");
			numberNode.InnerText = receipt.Number.ToString();
			documentNode.AppendChild(numberNode);

			XmlElement referenceNode = doc.CreateElement("Reference");
			// Reference joins receipt number and version, for example number 1042 in version 2
			// gives "1042-2".
			referenceNode.InnerText = receipt.Number.ToString() + "-" + receipt.Version.ToString();
			documentNode.AppendChild(referenceNode);

			XmlElement textNode = doc.CreateElement("Text");
			textNode.InnerText = receipt.Caption;
			documentNode.AppendChild(textNode);

			XmlElement accountReceivableDateNode = doc.CreateElement("AccountReceivableDate");
			// All three dates use the receipt Date in ISO form such as "2024-03-31", or empty text
			// when Date is null.
			accountReceivableDateNode.InnerText = receipt.Date == null ? string.Empty : receipt.Date.Value.ToString("yyyy-MM-dd");
			documentNode.AppendChild(accountReceivableDateNode);

			XmlElement dispositionDateNode = doc.CreateElement("DispositionDate");
			dispositionDateNode.InnerText = receipt.Date == null ? string.Empty : receipt.Date.Value.ToString("yyyy-MM-dd");
			documentNode.AppendChild(dispositionDateNode);

			// Credit vouchers get PaymentOrderProcedure "0"; invoices get the configured
			// PaymentOrderProcedure from settings.
			var isOtherPaymentMethod = receipt.Type == BookKeepingReceiptKind.CreditVoucher || receipt.Type == BookKeepingReceiptKind.SupplierCreditVoucher;

			XmlElement paymentOrderProcedureNode = doc.CreateElement("PaymentOrderProcedure");
			paymentOrderProcedureNode.InnerText = isOtherPaymentMethod ? "0" : settings.PaymentOrderProcedure.ToString();
			documentNode.AppendChild(paymentOrderProcedureNode);

			XmlElement generalLedgerDateNode = doc.CreateElement("GeneralLedgerDate");
			generalLedgerDateNode.InnerText = receipt.Date == null ? string.Empty : receipt.Date.Value.ToString("yyyy-MM-dd");
			documentNode.AppendChild(generalLedgerDateNode);

			XmlElement currencyNode = doc.CreateElement("Currency");
			currencyNode.InnerText = receipt.CurrencyISOCode;
			documentNode.AppendChild(currencyNode);

			// The receipt's own CollectiveAccount takes priority over the user setting. When both
			// are blank, no CollectiveAccount element is written.
			if (!string.IsNullOrWhiteSpace(receipt.CollectiveAccount) || !string.IsNullOrWhiteSpace(userSettings.AbacusCollectiveAccount))
			{
				XmlElement collectiveAccountNode = doc.CreateElement("CollectiveAccount");
				if (!string.IsNullOrWhiteSpace(receipt.CollectiveAccount))
				{
					collectiveAccountNode.InnerText = receipt.CollectiveAccount;
				}
				else
				{
					collectiveAccountNode.InnerText = userSettings.AbacusCollectiveAccount;
				}
				documentNode.AppendChild(collectiveAccountNode);
			}

			XmlElement amountNode = doc.CreateElement("Amount");
			// Amount is the gross total in the receipt's currency (net plus tax, FC fields).
			// KeyAmount is the gross total from the fields without FC. Both go through the same
			// rounding as the line items.
			amountNode.InnerText = GetRoundedAmountAsString(receipt.NetPriceFCComplete + receipt.TaxPriceFCComplete, roundAmountsForAbacus);
			documentNode.AppendChild(amountNode);

			XmlElement keyAmountNode = doc.CreateElement("KeyAmount");
			keyAmountNode.InnerText = GetRoundedAmountAsString(receipt.NetPriceComplete + receipt.TaxPriceComplete, roundAmountsForAbacus);
			documentNode.AppendChild(keyAmountNode);

			// A QR reference takes priority over an ESR code; with neither, both
			// PaymentReferenceLineType and PaymentReferenceLine are omitted.
			if (!string.IsNullOrWhiteSpace(receipt.EsrQRCode))
			{
				XmlElement codeLineTypeNode = doc.CreateElement("PaymentReferenceLineType");
				codeLineTypeNode.InnerText = "QR";
				documentNode.AppendChild(codeLineTypeNode);

				XmlElement esrCodeQRNode = doc.CreateElement("PaymentReferenceLine");
				esrCodeQRNode.InnerText = receipt.EsrQRCode;
				documentNode.AppendChild(esrCodeQRNode);
			}
			else if (!string.IsNullOrWhiteSpace(receipt.ESRCode))
			{
				XmlElement codeLineTypeNode = doc.CreateElement("PaymentReferenceLineType");
				codeLineTypeNode.InnerText = "ESR";
				documentNode.AppendChild(codeLineTypeNode);

				XmlElement esrCodeNode = doc.CreateElement("PaymentReferenceLine");
				esrCodeNode.InnerText = receipt.ESRCode;
				documentNode.AppendChild(esrCodeNode);
			}


			// The PaymentTerm block is written only when the receipt has a payment type number;
			// its other fields are fixed: CopyFromTable true, Type 0, PartialPaymentMonthly false.
			if (!string.IsNullOrWhiteSpace(receipt.PaymentTypeNumber))
			{
				XmlElement paymentTermNode = doc.CreateElement("PaymentTerm");
				paymentTermNode.Attributes.Append(doc.CreateAttribute("mode"));
				paymentTermNode.Attributes["mode"].InnerText = "SAVE";

				XmlElement numberONode = doc.CreateElement("Number");
				numberONode.InnerText = receipt.PaymentTypeNumber;
				paymentTermNode.AppendChild(numberONode);

				XmlElement copyFromTableNode = doc.CreateElement("CopyFromTable");
				copyFromTableNode.InnerText = "true";
				paymentTermNode.AppendChild(copyFromTableNode);

				XmlElement typeNode = doc.CreateElement("Type");
				typeNode.InnerText = "0";
				paymentTermNode.AppendChild(typeNode);

				XmlElement partialPaymentMonthlyNode = doc.CreateElement("PartialPaymentMonthly");
				partialPaymentMonthlyNode.InnerText = "false";
				paymentTermNode.AppendChild(partialPaymentMonthlyNode);

				documentNode.AppendChild(paymentTermNode);
			}

			XmlElement noteDataNode = doc.CreateElement("NoteData");
			noteDataNode.Attributes.Append(doc.CreateAttribute("mode"));
			noteDataNode.Attributes["mode"].InnerText = "SAVE";

			XmlElement languageNode = doc.CreateElement("Language");
			// Language comes from CountryShortCode lower-cased, with "ch" mapped to "de"; Note
			// carries the contact's e-mail address.
			string language = receipt.CountryShortCode.ToLower();
			if (language == "ch")
			{
				language = "de";
			}

			languageNode.InnerText = language;
			noteDataNode.AppendChild(languageNode);

			XmlElement note2Node = doc.CreateElement("Note");
			note2Node.InnerText = receipt.ContactEMail;
			noteDataNode.AppendChild(note2Node);
			documentNode.AppendChild(noteDataNode);

			// With ReceiptsExportAllPositions, FixReceiptGrossTotalAmounts runs first and an Error
			// from it aborts the receipt. Each receipt item then becomes a LineItem in Position
			// order, numbered 1, 2, 3 and so on.
			if (settings.ReceiptsExportAllPositions)
			{
				var fixGrossAmounts = BookKeepingExportHelper.Instance.FixReceiptGrossTotalAmounts(receipt, settings, roundAmountsForAbacus);

				if (fixGrossAmounts.Status == ResultStatus.Error)
				{
					return Result<XmlElement>.FromResult(fixGrossAmounts);
				}

				int itemCounter = 1;
				foreach (var receiptItem in receipt.Items.OrderBy(o => o.Position))
				{
					var createdreceiptItem = CreateReceiptItemXMLElement(receipt, receiptItem, doc, settings, itemCounter, roundAmountsForAbacus);

					if (createdreceiptItem.Status == ResultStatus.Error)
					{
						return createdreceiptItem;
					}

					documentNode.AppendChild(createdreceiptItem.Data);

					itemCounter++;
				}
			}
			else
			{
				// Otherwise the items are grouped into account splits by the helper. An Error
				// result becomes an error, and any other non-Success becomes a warning with null
				// data. The caller treats both as failures and lists the receipt in FailedList.
				Result<IList<TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports.BookKeepingExportAccountSplitDTO>> splittedItemsResult = BookKeepingExportHelper.Instance.GetPositionsThroughSplit(receipt, settings, false);

				if (splittedItemsResult.Status != ResultStatus.Success)
				{
					if (splittedItemsResult.Status == ResultStatus.Error)
					{
						return Result<XmlElement>.AsError(splittedItemsResult.Message);
					}
					else
					{
						return Result<XmlElement>.AsWarning((XmlElement)null, splittedItemsResult.Message);
					}
				}

				int itemCounter = 1;
				var report = BookKeepingExportHelper.Instance;
				// The running differences start at the rounded gross totals and lose each split's
				// rounded gross amount in turn. At the last split they hold what is left over, and
				// that is added to its net Amount, so the rounded lines add up to the rounded
				// header total. For example, if the total rounds to 100.00 and three splits each
				// round to 33.33, 0.01 remains and the last split's gross becomes 33.34.
				decimal totalGrossAmountDifference = report.GetRoundedAmount(receipt.NetPriceComplete + receipt.TaxPriceComplete, roundAmountsForAbacus);
				decimal totalGrossAmountDifferenceFC = report.GetRoundedAmount(receipt.NetPriceFCComplete + receipt.TaxPriceFCComplete, roundAmountsForAbacus);
				foreach (var accountSplit in splittedItemsResult.Data)
				{
					totalGrossAmountDifference -= report.GetRoundedAmount(accountSplit.Amount + accountSplit.TaxAmount, roundAmountsForAbacus);
					totalGrossAmountDifferenceFC -= report.GetRoundedAmount(accountSplit.AmountFC + accountSplit.TaxAmountFC, roundAmountsForAbacus);

					// The last split is matched with ==, and the adjustment happens only after the
					// last split's own amount has been subtracted, so the difference is final. The
					// change is made in place on the split object before its LineItem is built.
					if (splittedItemsResult.Data.Last() == accountSplit)
					{
						accountSplit.Amount += totalGrossAmountDifference;
						accountSplit.AmountFC += totalGrossAmountDifferenceFC;
					}

					// A split with cost centres gives one LineItem per cost centre; each of them
					// takes its amounts from the split, and the cost centre adds only its code. A
					// split without cost centres gives one LineItem with no cost-centre element.
					// The counter runs on across all splits.
					if (accountSplit.CostCentres.Any())
					{
						foreach (var costCentreSplit in accountSplit.CostCentres)
						{
							var createdreceiptItem = CreateCustomerReceiptItemXMLElement(receipt, accountSplit, costCentreSplit, doc, settings, itemCounter, roundAmountsForAbacus);

							if (createdreceiptItem.Status != ResultStatus.Success)
							{
								return Result<XmlElement>.FromResult(createdreceiptItem);
							}

							documentNode.AppendChild(createdreceiptItem.Data);

							itemCounter++;
						}
					}
					else
					{
						var createdreceiptItem = CreateCustomerReceiptItemXMLElement(receipt, accountSplit, null, doc, settings, itemCounter, roundAmountsForAbacus);

						if (createdreceiptItem.Status != ResultStatus.Success)
						{
							return Result<XmlElement>.FromResult(createdreceiptItem);
						}

						documentNode.AppendChild(createdreceiptItem.Data);

						itemCounter++;
					}

				}
			}

			transactionElementNode.AppendChild(documentNode);

			return Result<XmlElement>.AsSuccess(transactionElementNode);
		}

		/// <summary>
		/// Builds one customer LineItem from an account split. KeyAmount and Amount are the split's
		/// gross value in the key and foreign currency. The tax amounts are written negated, for
		/// example a TaxAmount of 7.70 appears as "-7.70". The credit account and tax code come
		/// from the split. CreditCostCentre1 is written only when a cost-centre entry is given.
		/// </summary>
		private Result<XmlElement> CreateCustomerReceiptItemXMLElement(IBookKeepingReceipt receipt, TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports.BookKeepingExportAccountSplitDTO accountSplit, TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports.BookKeepingExportAccountSplitCostCentreDTO costCentreSplit, XmlDocument doc, BookKeepingExportConfiguration settings, int itemCounter, bool roundAmountsForAbacus)
		{
			XmlElement documentItemNode = doc.CreateElement("LineItem");
			documentItemNode.Attributes.Append(doc.CreateAttribute("mode"));
			documentItemNode.Attributes["mode"].InnerText = "SAVE";

			XmlElement numberNode = doc.CreateElement("Number");
			numberNode.InnerText = itemCounter.ToString();
			documentItemNode.AppendChild(numberNode);

			XmlElement keyAmountNode = doc.CreateElement("KeyAmount");
			keyAmountNode.InnerText = GetRoundedAmountAsString(accountSplit.Amount + accountSplit.TaxAmount, roundAmountsForAbacus);
			documentItemNode.AppendChild(keyAmountNode);

			XmlElement amountNode = doc.CreateElement("Amount");
			amountNode.InnerText = GetRoundedAmountAsString(accountSplit.AmountFC + accountSplit.TaxAmountFC, roundAmountsForAbacus);
			documentItemNode.AppendChild(amountNode);

			XmlElement keyTaxAmountNode = doc.CreateElement("KeyTaxAmount");
			keyTaxAmountNode.InnerText = GetRoundedAmountAsString(accountSplit.TaxAmount * -1, roundAmountsForAbacus);
			documentItemNode.AppendChild(keyTaxAmountNode);

			XmlElement taxAmountNode = doc.CreateElement("TaxAmount");
			taxAmountNode.InnerText = GetRoundedAmountAsString(accountSplit.TaxAmountFC * -1, roundAmountsForAbacus);
			documentItemNode.AppendChild(taxAmountNode);

			XmlElement creditAccountNode = doc.CreateElement("CreditAccount");
			creditAccountNode.InnerText = accountSplit.Account.ToString();
			documentItemNode.AppendChild(creditAccountNode);

			if (costCentreSplit != null)
			{
				XmlElement creditCostCentre1Node = doc.CreateElement("CreditCostCentre1");
				creditCostCentre1Node.InnerText = costCentreSplit.CostCentre;
				documentItemNode.AppendChild(creditCostCentre1Node);
			}

			XmlElement taxMethodNode = doc.CreateElement("TaxMethod");
			// TaxMethod "1" and TaxIncluded "2" are fixed for every customer split line.
			taxMethodNode.InnerText = "1";
			documentItemNode.AppendChild(taxMethodNode);

			XmlElement taxIncludedNode = doc.CreateElement("TaxIncluded");
			taxIncludedNode.InnerText = "2";
			documentItemNode.AppendChild(taxIncludedNode);

			XmlElement taxCodeNode = doc.CreateElement("TaxCode");
			taxCodeNode.InnerText = accountSplit.TaxId;
			documentItemNode.AppendChild(taxCodeNode);

			XmlElement taxDateValidFromNode = doc.CreateElement("TaxDateValidFrom");
			taxDateValidFromNode.InnerText = receipt.Date == null ? string.Empty : receipt.Date.Value.ToString("yyyy-MM-dd");
			documentItemNode.AppendChild(taxDateValidFromNode);

			XmlElement textNode = doc.CreateElement("Text");
			// The line text comes from the shared booking-text helper with 80 as its length
			// argument and commas kept, so all lines of a receipt share the same receipt-level
			// text rather than item text.
			textNode.InnerText = BookKeepingExportHelper.Instance.CreateBookingTextCsvFormat(receipt, settings, true, 80, replaceCommaWithDot: false);
			documentItemNode.AppendChild(textNode);

			return Result<XmlElement>.AsSuccess(documentItemNode);
		}

		/// <summary>
		/// Builds one LineItem from a single receipt item. IsCustomerReceipt selects the element
		/// layout. Customer receipts get negated tax, key amounts, a credit account, optional
		/// credit cost centres and fixed tax flags; other receipts get Account, optional cost
		/// centres, TaxCategory "2" and the item's TaxRate. Amounts here are formatted with false
		/// as the rounding flag.
		/// </summary>
		private Result<XmlElement> CreateReceiptItemXMLElement(IBookKeepingReceipt receipt, IBookKeepingReceiptItem receiptItem, XmlDocument doc, BookKeepingExportConfiguration settings, int itemCounter, bool roundAmountsForAbacus)
		{
			XmlElement documentItemNode = doc.CreateElement("LineItem");
			documentItemNode.Attributes.Append(doc.CreateAttribute("mode"));
			documentItemNode.Attributes["mode"].InnerText = "SAVE";

			XmlElement numberNode = doc.CreateElement("Number");
			numberNode.InnerText = itemCounter.ToString();
			documentItemNode.AppendChild(numberNode);

			XmlElement amountNode = doc.CreateElement("Amount");
			amountNode.InnerText = GetRoundedAmountAsString(receiptItem.NetPriceTotalFCComplete + receiptItem.TaxPriceTotalFCComplete, false);
			documentItemNode.AppendChild(amountNode);

			// The customer branch writes credit-side element names (CreditAccount,
			// CreditCostCentre1/2); the supplier branch writes Account and CostCentre1/2 for the
			// same item fields.
			if (receipt.IsCustomerReceipt)
			{
				XmlElement taxAmountNode = doc.CreateElement("TaxAmount");
				taxAmountNode.InnerText = GetRoundedAmountAsString(receiptItem.TaxPriceTotalFCComplete * -1, false);
				documentItemNode.AppendChild(taxAmountNode);

				XmlElement keyAmountNode = doc.CreateElement("KeyAmount");
				keyAmountNode.InnerText = GetRoundedAmountAsString(receiptItem.NetPriceTotalComplete + receiptItem.TaxPriceTotalComplete, false);
				documentItemNode.AppendChild(keyAmountNode);

				XmlElement keyTaxAmountNode = doc.CreateElement("KeyTaxAmount");
				keyTaxAmountNode.InnerText = GetRoundedAmountAsString(receiptItem.TaxPriceTotalComplete * -1, false);
				documentItemNode.AppendChild(keyTaxAmountNode);

				XmlElement creditAccountNode = doc.CreateElement("CreditAccount");
				creditAccountNode.InnerText = receiptItem.ProfitAndLossAccount.ToString();
				documentItemNode.AppendChild(creditAccountNode);

				if (!string.IsNullOrWhiteSpace(receiptItem.CostCentreNumber))
				{
					XmlElement creditCostCentre1Node = doc.CreateElement("CreditCostCentre1");
					creditCostCentre1Node.InnerText = receiptItem.CostCentreNumber;
					documentItemNode.AppendChild(creditCostCentre1Node);
				}

				if (!string.IsNullOrWhiteSpace(receiptItem.CostUnitNumber))
				{
					XmlElement creditCostCentre2Node = doc.CreateElement("CreditCostCentre2");
					creditCostCentre2Node.InnerText = receiptItem.CostUnitNumber;
					documentItemNode.AppendChild(creditCostCentre2Node);
				}
				XmlElement taxMethodNode = doc.CreateElement("TaxMethod");
				taxMethodNode.InnerText = "1";
				documentItemNode.AppendChild(taxMethodNode);

				XmlElement taxIncludedNode = doc.CreateElement("TaxIncluded");
				taxIncludedNode.InnerText = "2";
				documentItemNode.AppendChild(taxIncludedNode);
			}
			else
			{
				XmlElement accountNode = doc.CreateElement("Account");
				accountNode.InnerText = receiptItem.ProfitAndLossAccount.ToString();
				documentItemNode.AppendChild(accountNode);

				if (!string.IsNullOrWhiteSpace(receiptItem.CostCentreNumber))
				{
					XmlElement costCentre1Node = doc.CreateElement("CostCentre1");
					costCentre1Node.InnerText = receiptItem.CostCentreNumber;
					documentItemNode.AppendChild(costCentre1Node);
				}

				if (!string.IsNullOrWhiteSpace(receiptItem.CostUnitNumber))
				{
					XmlElement costCentre2Node = doc.CreateElement("CostCentre2");
					costCentre2Node.InnerText = receiptItem.CostUnitNumber;
					documentItemNode.AppendChild(costCentre2Node);
				}

				XmlElement taxCategoryNode = doc.CreateElement("TaxCategory");
				taxCategoryNode.InnerText = "2";
				documentItemNode.AppendChild(taxCategoryNode);

				XmlElement taxRateNode = doc.CreateElement("TaxRate");
				// TaxRate is written with invariant culture, for example 8.1m becomes "8.1"
				// whatever the server culture is.
				taxRateNode.InnerText = DecimalToString(receiptItem.TaxRate);
				documentItemNode.AppendChild(taxRateNode);
			}

			XmlElement taxCodeNode = doc.CreateElement("TaxCode");
			taxCodeNode.InnerText = receiptItem.VATCode;
			documentItemNode.AppendChild(taxCodeNode);

			XmlElement taxDateValidFromNode = doc.CreateElement("TaxDateValidFrom");
			taxDateValidFromNode.InnerText = receipt.Date == null ? string.Empty : receipt.Date.Value.ToString("yyyy-MM-dd");
			documentItemNode.AppendChild(taxDateValidFromNode);
			
			XmlElement textNode = doc.CreateElement("Text");
			// A null item text becomes empty and anything beyond 80 characters is cut. A
			// 95-character text keeps its first 80 characters.
			string text = receiptItem.Text ?? "";
			if (text.Length > 80)
			{
				text = text.Substring(0, 80);
			}
			textNode.InnerText = text;
			documentItemNode.AppendChild(textNode);

			return Result<XmlElement>.AsSuccess(documentItemNode);
		}

		/// <summary>
		/// Builds a supplier receipt's Document: a header with many fixed default fields, extra
		/// payment fields for supplier invoices, an optional CreditAccount, the gross totals, and
		/// then LineItems. The line items come from the items or from the account splits, chosen by
		/// the same setting as for customer receipts. This method does not check the bookkeeping
		/// number or the item count.
		/// </summary>
		private Result<XmlElement> CreateSupplierReceiptXmlNode(IBookKeepingReceipt receipt, XmlDocument doc, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, bool roundAmountsForAbacus = false)
		{
			XmlElement transactionElementNode = doc.CreateElement("Transaction");

			XmlElement documentNode = doc.CreateElement("Document");
			documentNode.Attributes.Append(doc.CreateAttribute("mode"));
			documentNode.Attributes["mode"].InnerText = "SAVE";

			XmlElement documentCodeNode = doc.CreateElement("DocumentCode");
			// "F" is written for SupplierInvoice and "G" for every other type routed here.
			documentCodeNode.InnerText = receipt.Type == BookKeepingReceiptKind.SupplierInvoice ? "F" : "G";
			documentNode.AppendChild(documentCodeNode);

			XmlElement supplierNumberNode = doc.CreateElement("SupplierNumber");
			supplierNumberNode.InnerText = receipt.AddressBookKeepingNumber;
			documentNode.AppendChild(supplierNumberNode);

			XmlElement numberNode = doc.CreateElement("Number");
			numberNode.InnerText = receipt.Number.ToString();
			documentNode.AppendChild(numberNode);

			XmlElement referenceNumberNode = doc.CreateElement("ReferenceNumber");
			referenceNumberNode.InnerText = receipt.ExternalReceiptNumber;
			documentNode.AppendChild(referenceNumberNode);

			XmlElement accountPayableDocumentDateNode = doc.CreateElement("AccountPayableDocumentDate");
			// The document, disposition and general-ledger dates all prefer ExternalReceiptDate
			// and fall back to Date. Each is empty when both are null.
			accountPayableDocumentDateNode.InnerText = receipt.ExternalReceiptDate == null ? (receipt.Date == null ? string.Empty : receipt.Date.Value.ToString("yyyy-MM-dd")) : receipt.ExternalReceiptDate.Value.ToString("yyyy-MM-dd");
			documentNode.AppendChild(accountPayableDocumentDateNode);

			XmlElement accountPayableDispositionDateNode = doc.CreateElement("AccountPayableDispositionDate");
			accountPayableDispositionDateNode.InnerText = receipt.ExternalReceiptDate == null ? (receipt.Date == null ? string.Empty : receipt.Date.Value.ToString("yyyy-MM-dd")) : receipt.ExternalReceiptDate.Value.ToString("yyyy-MM-dd");
			documentNode.AppendChild(accountPayableDispositionDateNode);

			XmlElement businessCaseNumberNode = doc.CreateElement("BusinessCaseNumber");
			businessCaseNumberNode.InnerText = "0";
			documentNode.AppendChild(businessCaseNumberNode);

			XmlElement customDocumentDeadLineNode = doc.CreateElement("CustomDocumentDeadLine");
			// CustomDocumentDeadLine takes DuePlusDays as is; the discount days and percentages
			// are all fixed at "0".
			customDocumentDeadLineNode.InnerText = receipt.DuePlusDays.ToString();
			documentNode.AppendChild(customDocumentDeadLineNode);

			XmlElement discountDaysNode1 = doc.CreateElement("DiscountDays1");
			discountDaysNode1.InnerText = "0";
			documentNode.AppendChild(discountDaysNode1);

			XmlElement discountDaysNode2 = doc.CreateElement("DiscountDays2");
			discountDaysNode2.InnerText = "0";
			documentNode.AppendChild(discountDaysNode2);

			XmlElement discountDaysNode3 = doc.CreateElement("DiscountDays3");
			discountDaysNode3.InnerText = "0";
			documentNode.AppendChild(discountDaysNode3);

			XmlElement discountPercentageNode1 = doc.CreateElement("DiscountPercentage1");
			discountPercentageNode1.InnerText = "0";
			documentNode.AppendChild(discountPercentageNode1);

			XmlElement discountPercentageNode2 = doc.CreateElement("DiscountPercentage2");
			discountPercentageNode2.InnerText = "0";
			documentNode.AppendChild(discountPercentageNode2);

			XmlElement discountPercentageNode3 = doc.CreateElement("DiscountPercentage3");
			discountPercentageNode3.InnerText = "0";
			documentNode.AppendChild(discountPercentageNode3);

			XmlElement divisionNode = doc.CreateElement("Division");
			divisionNode.InnerText = "0";
			documentNode.AppendChild(divisionNode);

			XmlElement groupCode1Node = doc.CreateElement("GroupCode1");
			documentNode.AppendChild(groupCode1Node);

			XmlElement groupCode2Node = doc.CreateElement("GroupCode2");
			documentNode.AppendChild(groupCode2Node);

			XmlElement groupCode3Node = doc.CreateElement("GroupCode3");
			documentNode.AppendChild(groupCode3Node);

			XmlElement groupNumber1Node = doc.CreateElement("GroupNumber1");
			groupNumber1Node.InnerText = "0";
			documentNode.AppendChild(groupNumber1Node);

			XmlElement groupNumber2Node = doc.CreateElement("GroupNumber2");
			groupNumber2Node.InnerText = "0";
			documentNode.AppendChild(groupNumber2Node);

			XmlElement groupNumber3Node = doc.CreateElement("GroupNumber3");
			groupNumber3Node.InnerText = "0";
			documentNode.AppendChild(groupNumber3Node);

			XmlElement taxTransferTypeNode = doc.CreateElement("TaxTransferType");
			taxTransferTypeNode.InnerText = "0";
			documentNode.AppendChild(taxTransferTypeNode);

			XmlElement taxTypeNode = doc.CreateElement("TaxType");
			taxTypeNode.InnerText = "0";
			documentNode.AppendChild(taxTypeNode);

			XmlElement text2Node = doc.CreateElement("Text");
			documentNode.AppendChild(text2Node);

			XmlElement transferReasonNode3 = doc.CreateElement("TransferReason3");
			documentNode.AppendChild(transferReasonNode3);

			XmlElement transferReasonNode4 = doc.CreateElement("TransferReason4");
			documentNode.AppendChild(transferReasonNode4);

			XmlElement claimNumberNode = doc.CreateElement("VisaNumber");
			claimNumberNode.InnerText = "0";
			documentNode.AppendChild(claimNumberNode);

			XmlElement claimStatusNode = doc.CreateElement("VisaStatus");
			claimStatusNode.InnerText = "1";
			documentNode.AppendChild(claimStatusNode);

			XmlElement generalLedgerDateNode = doc.CreateElement("GeneralLedgerDate");
			generalLedgerDateNode.InnerText = receipt.ExternalReceiptDate == null ? (receipt.Date == null ? string.Empty : receipt.Date.Value.ToString("yyyy-MM-dd")) : receipt.ExternalReceiptDate.Value.ToString("yyyy-MM-dd");
			documentNode.AppendChild(generalLedgerDateNode);

			XmlElement currencyNode = doc.CreateElement("Currency");
			currencyNode.InnerText = receipt.CurrencyISOCode;
			documentNode.AppendChild(currencyNode);

			// Only supplier invoices get the payment block. The participant identifier and
			// reference line are written when they have text, and PaymentMethod takes BankNumber.
			// PaymentTermNumber, StatusIdentification "OFFEN" and StructuredPaymentReference "0"
			// are always written.
			if (receipt.Type == BookKeepingReceiptKind.SupplierInvoice)
			{
				if (!string.IsNullOrWhiteSpace(receipt.BankAccountNumber))
				{
					XmlElement transactionIDNode = doc.CreateElement("PaymentParticipantIdentifier");
					transactionIDNode.InnerText = receipt.BankAccountNumber;
					documentNode.AppendChild(transactionIDNode);
				}

				if (!string.IsNullOrWhiteSpace(receipt.ESRCode))
				{
					XmlElement esrCodeNode = doc.CreateElement("PaymentReferenceLine");
					esrCodeNode.InnerText = receipt.ESRCode;
					documentNode.AppendChild(esrCodeNode);
				}

				XmlElement paymentMethodNode = doc.CreateElement("PaymentMethod");
				paymentMethodNode.InnerText = receipt.BankNumber.ToString();
				documentNode.AppendChild(paymentMethodNode);

				XmlElement paymentTermNumberNode = doc.CreateElement("PaymentTermNumber");
				paymentTermNumberNode.InnerText = receipt.PaymentTypeNumber;
				documentNode.AppendChild(paymentTermNumberNode);

				XmlElement paymentTripleNode = doc.CreateElement("StatusIdentification");
				paymentTripleNode.InnerText = "OFFEN";
				documentNode.AppendChild(paymentTripleNode);

				XmlElement structuredPaymentReferenceNode = doc.CreateElement("StructuredPaymentReference");
				structuredPaymentReferenceNode.InnerText = "0";
				documentNode.AppendChild(structuredPaymentReferenceNode);
			}


			// Supplier credit vouchers get only StatusIdentification "OFFEN"; types that are
			// neither invoice nor credit voucher get no status element at all.
			if (receipt.Type == BookKeepingReceiptKind.SupplierCreditVoucher)
			{
				XmlElement paymentTripleNode = doc.CreateElement("StatusIdentification");
				paymentTripleNode.InnerText = "OFFEN";
				documentNode.AppendChild(paymentTripleNode);
			}

			// Unlike customer receipts, the collective account comes only from the user setting
			// and is written as CreditAccount; when it is blank the element is omitted.
			if (!string.IsNullOrWhiteSpace(userSettings.AbacusCollectiveAccount))
			{
				XmlElement newCreditAccountPositionNode = doc.CreateElement("CreditAccount");
				newCreditAccountPositionNode.InnerText = userSettings.AbacusCollectiveAccount;
				documentNode.AppendChild(newCreditAccountPositionNode);
			}

			XmlElement amountNode = doc.CreateElement("Amount");
			amountNode.InnerText = GetRoundedAmountAsString(receipt.NetPriceFCComplete + receipt.TaxPriceFCComplete, roundAmountsForAbacus);
			documentNode.AppendChild(amountNode);

			XmlElement keyAmountNode = doc.CreateElement("KeyAmount");
			keyAmountNode.InnerText = GetRoundedAmountAsString(receipt.NetPriceComplete + receipt.TaxPriceComplete, roundAmountsForAbacus);
			documentNode.AppendChild(keyAmountNode);

			// Same item-based path as for customer receipts: the gross amounts are fixed first and
			// an Error aborts the receipt. Items are then numbered from 1 in Position order, and
			// CreateReceiptItemXMLElement picks the supplier layout when IsCustomerReceipt is
			// false.
			if (settings.ReceiptsExportAllPositions)
			{
				var fixGrossAmounts = BookKeepingExportHelper.Instance.FixReceiptGrossTotalAmounts(receipt, settings, roundAmountsForAbacus);

				if (fixGrossAmounts.Status == ResultStatus.Error)
				{
					return Result<XmlElement>.FromResult(fixGrossAmounts);
				}


				int itemCounter = 1;
				foreach (var receiptItem in receipt.Items.OrderBy(o => o.Position))
				{
					var createdInvoiceItem = CreateReceiptItemXMLElement(receipt, receiptItem, doc, settings, itemCounter, roundAmountsForAbacus);

					if (createdInvoiceItem.Status == ResultStatus.Error)
					{
						return createdInvoiceItem;
					}

					documentNode.AppendChild(createdInvoiceItem.Data);

					itemCounter++;
				}
			}
			else
			{
				// The split path handles results as the customer path does. Here no rounding
				// difference is carried to the last split, so line amounts are written as the
				// splits hold them.
				Result<IList<TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports.BookKeepingExportAccountSplitDTO>> splittedItemsResult = BookKeepingExportHelper.Instance.GetPositionsThroughSplit(receipt, settings, false);

				if (splittedItemsResult.Status != ResultStatus.Success)
				{
					if (splittedItemsResult.Status == ResultStatus.Error)
					{
						return Result<XmlElement>.AsError(splittedItemsResult.Message);
					}
					else
					{
						return Result<XmlElement>.AsWarning((XmlElement)null, splittedItemsResult.Message);
					}
				}

				int itemCounter = 1;
				foreach (var accountSplit in splittedItemsResult.Data)
				{
					// Each cost centre of a split gets its own LineItem carrying the split's
					// amounts; splits without cost centres get one LineItem. Numbering continues
					// across all splits.
					if (accountSplit.CostCentres.Any())
					{
						foreach (var costCentreSplit in accountSplit.CostCentres)
						{
							var createdreceiptItem = CreateSupplierReceiptItemXMLElement(receipt, accountSplit, costCentreSplit, doc, settings, itemCounter);

							if (createdreceiptItem.Status != ResultStatus.Success)
							{
								return Result<XmlElement>.FromResult(createdreceiptItem);
							}

							documentNode.AppendChild(createdreceiptItem.Data);

							itemCounter++;
						}
					}
					else
					{
						var createdreceiptItem = CreateSupplierReceiptItemXMLElement(receipt, accountSplit, null, doc, settings, itemCounter);

						if (createdreceiptItem.Status != ResultStatus.Success)
						{
							return Result<XmlElement>.FromResult(createdreceiptItem);
						}

						documentNode.AppendChild(createdreceiptItem.Data);

						itemCounter++;
					}

				}
			}
			transactionElementNode.AppendChild(documentNode);

			return Result<XmlElement>.AsSuccess(transactionElementNode);
		}

		/// <summary>
		/// Builds one supplier LineItem from an account split. Amount is the split's gross
		/// foreign-currency value, written unrounded with DecimalToString, for example 108.10.
		/// Account and tax code come from the split, TaxCategory is fixed at "2", and TaxRate comes
		/// from the split. CostCentre1 is written only when a cost-centre entry is given.
		/// </summary>
		private Result<XmlElement> CreateSupplierReceiptItemXMLElement(IBookKeepingReceipt receipt, TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports.BookKeepingExportAccountSplitDTO accountSplit, TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports.BookKeepingExportAccountSplitCostCentreDTO costCentreSplit, XmlDocument doc, BookKeepingExportConfiguration settings, int itemCounter)
		{
			XmlElement documentItemNode = doc.CreateElement("LineItem");
			documentItemNode.Attributes.Append(doc.CreateAttribute("mode"));
			documentItemNode.Attributes["mode"].InnerText = "SAVE";

			XmlElement numberNode = doc.CreateElement("Number");
			numberNode.InnerText = itemCounter.ToString();
			documentItemNode.AppendChild(numberNode);

			XmlElement amountNode = doc.CreateElement("Amount");
			amountNode.InnerText = DecimalToString(accountSplit.AmountFC + accountSplit.TaxAmountFC);
			documentItemNode.AppendChild(amountNode);

			XmlElement accountNode = doc.CreateElement("Account");
			accountNode.InnerText = accountSplit.Account.ToString();
			documentItemNode.AppendChild(accountNode);

			XmlElement taxRateNode = doc.CreateElement("TaxRate");
			taxRateNode.InnerText = DecimalToString(accountSplit.TaxRate);
			documentItemNode.AppendChild(taxRateNode);

			XmlElement taxCategoryNode = doc.CreateElement("TaxCategory");
			taxCategoryNode.InnerText = "2";
			documentItemNode.AppendChild(taxCategoryNode);

			if (costCentreSplit != null)
			{
				XmlElement courier = doc.CreateElement("CostCentre1");
				courier.InnerText = costCentreSplit.CostCentre;
				documentItemNode.AppendChild(courier);
			}

			XmlElement taxCodeNode = doc.CreateElement("TaxCode");
			taxCodeNode.InnerText = accountSplit.TaxId;
			documentItemNode.AppendChild(taxCodeNode);

			XmlElement taxDateValidFromNode = doc.CreateElement("TaxDateValidFrom");
			taxDateValidFromNode.InnerText = receipt.Date == null ? string.Empty : receipt.Date.Value.ToString("yyyy-MM-dd");
			documentItemNode.AppendChild(taxDateValidFromNode);

			XmlElement textNode = doc.CreateElement("Text");
			// Same receipt-level booking text as the customer split lines, limited through the
			// helper's 80 argument.
			textNode.InnerText = BookKeepingExportHelper.Instance.CreateBookingTextCsvFormat(receipt, settings, true, 80, replaceCommaWithDot: false);
			documentItemNode.AppendChild(textNode);

			return Result<XmlElement>.AsSuccess(documentItemNode);
		}

		/// <summary>
		/// Rounds through the shared helper, with roundAmountsForAbacus chosen by the caller, then
		/// formats the result like DecimalToString.
		/// </summary>
		private string GetRoundedAmountAsString(decimal price, bool roundAmountsForAbacus)
		{
			return DecimalToString(BookKeepingExportHelper.Instance.GetRoundedAmount(price, roundAmountsForAbacus));
		}

		private string DecimalToString(decimal value)
		{
			// The invariant culture always writes a dot as the decimal separator and keeps the
			// decimal's scale, so 1234.50m becomes "1234.50" even on a server set to a culture
			// that uses a comma.
			return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		private string ValidateHeaderData(BookKeepingExportUserSettings userSettings)
		{
			// Collects one German sentence per missing date, each followed by a newline. TrimEnd
			// removes the last newline, so both dates missing gives two sentences on two lines,
			// and both present gives an empty string, which the callers treat as valid.
			var hint = string.Empty;

			if (!userSettings.ExportDateFrom.HasValue)
				hint += "Die Schnittstelle benötigt ein Startdatum." + Environment.NewLine;

			if (!userSettings.ExportDateTo.HasValue)
				hint += "Die Schnittstelle benötigt ein Enddatum." + Environment.NewLine;

			return hint.TrimEnd();
		}

		/// <summary>
		/// Nothing is held between calls, so there is nothing to release.
		/// </summary>
		public override void Dispose()
		{
		}

		protected override byte[] GetBytesFromFile(object file)
		{
			// The export result's File is the XML string, so ToString returns it as is.
			// Encoding.UTF8.GetBytes writes no byte-order mark, which matches how the string was
			// produced.
			var fileText = file.ToString();
			return System.Text.Encoding.UTF8.GetBytes(fileText);
		}
	}
}
