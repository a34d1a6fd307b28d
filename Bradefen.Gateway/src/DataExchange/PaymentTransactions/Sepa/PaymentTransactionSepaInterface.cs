using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.DataExchange.PaymentTransactions;
using Bradefen.Interfaces.Accounting;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.PaymentTransactions;
using System.Xml;
using System.Xml.Serialization;

namespace Bradefen.Gateway.DataExchange.PaymentTransactions.Sepa
{
    /// <summary>
    /// Builds SEPA direct debit files (pain.008) from invoices. ValidateExportData collects every
    /// problem into one message, and CreateSepaFile only writes a file when that message is empty.
    /// </summary>
    public class PaymentTransactionSepaInterface
    {
        /// <summary>
        /// The "O" round-trip format writes the creation time with fractional seconds and, for
        /// local times, the UTC offset.
        /// </summary>
        private const string DateTimeFormat = "O";
        /// <summary>
        /// Collection and mandate signature dates are written as date only, without a time part.
        /// </summary>
        private const string DateTimeShortFormat = "yyyy-MM-dd";
        /// <summary>
        /// Amounts need a '.' decimal separator whatever the server culture is, so a German culture
        /// cannot turn 12.50 into "12,50".
        /// </summary>
        private readonly CultureInfo _numberFormatCulture = CultureInfo.GetCultureInfo("en-US");

        #region .: Public :.

        /// <summary>
        /// Checks the creditor data once and every export item in turn, and appends each problem as
        /// a German text line. Only a null invoice stops validation by throwing; every other
        /// problem just adds a line.
        /// </summary>
        public Result ValidateExportData(IList<PaymentTransactionExportItem> exportItems, PaymentInformation paymentInformation, PaymentTransactionInterface format)
        {
            StringBuilder errorMessage = new StringBuilder();

            // A collection date before today is rejected. Today itself is allowed.
            if (paymentInformation.PaymentDate < DateTime.Today)
            {
                errorMessage.AppendLine("Das Abbuchungsdatum befindet sich in einem ungültigen Zeitraum");
            }

            if (string.IsNullOrWhiteSpace(paymentInformation.PaymentReceiverBic))
            {
                errorMessage.AppendLine("Bei dem Mandanten wurde die BIC Nummer bei der Bankverbindung nicht angegeben.");
            }
            else
            {
                // Accepts an 8 or 11 character BIC in upper case only: 4 letters, 2 letters, 2
                // alphanumerics and an optional 3-character branch. A lower-case BIC fails here
                // and is not upper-cased.
                Match bicMatch = Regex.Match(paymentInformation.PaymentReceiverBic, "^([A-Z]{4}[A-Z]{2}[A-Z0-9]{2}([A-Z0-9]{3})?)$");
                if (!bicMatch.Success)
                {
                    errorMessage.AppendLine(string.Format("Die angegebene Empfänger BIC '{0}' entspricht nicht der Norm.", paymentInformation.PaymentReceiverBic));
                }
            }

            // The creditor IBAN is only checked for presence here. It is later written with spaces
            // removed and in upper case.
            if (string.IsNullOrWhiteSpace(paymentInformation.PaymentReceiverIban))
            {
                errorMessage.AppendLine("Bei dem Mandanten wurde die IBAN Nummer bei der Bankverbindung nicht angegeben.");
            }

            if (string.IsNullOrWhiteSpace(paymentInformation.PaymentReceiverName))
            {
                errorMessage.AppendLine("Bei dem Mandanten wurde kein Name angegeben.");
            }

            if (string.IsNullOrWhiteSpace(paymentInformation.PaymentReceiverSepaIdentificationNumber))
            {
                errorMessage.AppendLine("Bei dem Mandanten wurde keine SEPA Mandantennummer (GläubigerId) angegeben.");
            }

            foreach (PaymentTransactionExportItem item in exportItems)
            {
                if (item.Invoice == null)
                {
                    // A missing invoice is treated as a broken argument rather than a user error,
                    // because the rest of the checks and the error text all need the invoice
                    // number.
                    throw new ArgumentNullException(nameof(exportItems));
                }

                string customerInformationString = string.Format("Rechnung {0}: ", item.Invoice.Number);

                if (item.BankAccount == null)
                {
                    errorMessage.AppendLine(customerInformationString + "Keine Bankverbindung übergeben.");
                }
                else
                {
                    if (String.IsNullOrWhiteSpace(item.BankAccount.Iban))
                    {
                        errorMessage.AppendLine(customerInformationString + "Bankverbindung ohne IBAN.");
                    }

                    // An empty IBAN returns false here and is already reported by the check above,
                    // so it is not reported twice.
                    if (CheckTextContainsInvalidChars(item.BankAccount.Iban))
                    {
                        errorMessage.AppendLine(customerInformationString + "Die IBAN beinhaltet ungültige Zeichen");
                    }

                    if (String.IsNullOrWhiteSpace(item.BankAccount.Bic))
                    {
                        errorMessage.AppendLine(customerInformationString + "Bankverbindung ohne BIC.");
                    }
                    else
                    {
                        Match bicMatch = Regex.Match(item.BankAccount.Bic, "^([A-Z]{4}[A-Z]{2}[A-Z0-9]{2}([A-Z0-9]{3})?)$");
                        if (!bicMatch.Success)
                        {
                            // This message names the customer number, while the other item
                            // messages name the invoice number.
                            errorMessage.AppendLine(string.Format("Kunde {1}: BIC '{0}' entspricht nicht der Norm.", item.BankAccount.Bic, item.Invoice.CustomerNumber));
                        }
                    }

                    // The mandate must have a signature date between 1905-01-01 and today. A
                    // missing date or a date in the future means the mandate is treated as not yet
                    // authorised.
                    if (!item.BankAccount.AuthorizationDate.HasValue ||
                        item.BankAccount.AuthorizationDate.Value < new DateTime(1905, 1, 1) ||
                        item.BankAccount.AuthorizationDate.Value > DateTime.Today)
                    {
                        errorMessage.AppendLine(customerInformationString + "Bankverbindung ist noch nicht authorisiert (Datum: " + (item.BankAccount.AuthorizationDate?.ToString("d") ?? "keins") + ").");
                    }

                    // Dates in or before 1905 count as "not set", so they never limit the validity
                    // window. The account is rejected if it starts after today or ended before
                    // today.
                    if ((item.BankAccount.ValidFrom.HasValue && item.BankAccount.ValidFrom.Value.Year > 1905 && item.BankAccount.ValidFrom.Value > DateTime.Today) ||
                        (item.BankAccount.ValidTo.HasValue && item.BankAccount.ValidTo.Value.Year > 1905 && item.BankAccount.ValidTo.Value < DateTime.Today))
                    {
                        errorMessage.AppendLine(customerInformationString + "Bankverbindung außerhalb zulässigen Zeitraum.");
                    }

                    // Unknown and null are both rejected. Grouping maps null to Unknown, and
                    // Unknown is not one of the exported groups, so such an item would otherwise
                    // be dropped from the file without notice.
                    if (!item.BankAccount.DirectDebitType.HasValue || item.BankAccount.DirectDebitType.Value == SepaDirectDebitType.Unknown)
                    {
                        errorMessage.AppendLine(customerInformationString + "In der gewählten Bankverbindung ist der 'Lastschrift Typ: Unbekannt (0)' ausgewählt. Bitte wählen Sie einen gültigen Lastschrift Typ");
                    }

                    if (string.IsNullOrWhiteSpace(item.BankAccount.AuthorizationNumber))
                    {
                        errorMessage.AppendLine(customerInformationString + "Keine Authorisierungsnummer (Mandat) hinterlegt.");
                    }
                }

                // Zero and negative amounts are rejected. A direct debit can only collect a
                // positive amount.
                if (item.Invoice.AmountToPay <= 0)
                {
                    errorMessage.AppendLine(customerInformationString + string.Format("Kein gültiger Abbuchungsbetrag {0}.", item.Invoice.AmountToPay));
                }

                if (!item.Invoice.IsPaymentThroughDebit)
                {
                    errorMessage.AppendLine(customerInformationString + "Zahlungskondition steht nicht auf Lastschrift Modus.");
                }

                // Sepa_2009 files may carry non-euro invoices; every other format requires the
                // currency text "€". The Xml format writes Ccy as EUR unconditionally, so this
                // check is what keeps its amounts correct.
                if ((item.Invoice.CurrencyString ?? string.Empty).Trim() != "€"
                    && format != PaymentTransactionInterface.Sepa0080102)
                {
                    errorMessage.AppendLine(customerInformationString + "Es können nur Rechnungen in € exportiert werden.");
                }

                // The reason text is shared by all items, so when it is empty this same line is
                // appended once per item.
                if (string.IsNullOrWhiteSpace(paymentInformation.ReasonForPayment))
                {
                    errorMessage.AppendLine("Es wurde kein Verwendungszweck angegeben.");
                }
                else
                {
                    bool hasExceptionParsing = false;
                    string reason = null;

                    try
                    {
                        // Placeholders {0}, {1} and {2} have already been replaced at this point.
                        // The string.Format call below therefore only throws if braces are left
                        // over, for example "{3}" or a single "{". That is reported as invalid
                        // characters.
                        string reasonForTransferText = GetReasonForTransferText(item.Invoice, paymentInformation.ReasonForPayment);
                        reason = string.Format(reasonForTransferText, "", "");
                    }
                    catch
                    {
                        hasExceptionParsing = true;
                    }

                    // Umlauts count as valid here because they are transliterated later. Braces,
                    // line breaks and other characters make the text unusable.
                    if (hasExceptionParsing || CheckTextContainsInvalidChars(reason))
                    {
                        errorMessage.AppendLine($"Der Verwendungszweck beinhaltet nicht unterstützte Zeichen.{Environment.NewLine}Unterstützt werden: a-Z A-Z 0-9 / ? : ( ) . , + - [Leertaste]");
                    }
                }
            }

            string error = errorMessage.ToString();

            // The joined error text is returned as a single result. A caller sees every problem at
            // once instead of the first one only.
            if (!string.IsNullOrWhiteSpace(error)) return Result.AsError(error);

            return Result.AsSuccess();
        }

        /// <summary>
        /// Validates first and never writes a partial file. The 2003, 2009 and AserSmartphone
        /// formats go through the XmlSerializer path; Xml goes through the hand-built Austrian
        /// document.
        /// </summary>
        public Result<string> CreateSepaFile(PaymentTransactionInterface format, IList<PaymentTransactionExportItem> exportItems, PaymentInformation paymentInformation, IList<KeyValuePair<int, string>> currencies)
        {
            Result validationResult = ValidateExportData(exportItems, paymentInformation, format);

            if (validationResult.Status == ResultStatus.Error)
                return Result<string>.FromResult(validationResult);

            // Any format not listed here goes to GenerateXmlSepaFile, which only supports Xml and
            // throws for anything else.
            if (format == PaymentTransactionInterface.Sepa0080302 || format == PaymentTransactionInterface.Sepa0080102 || format == PaymentTransactionInterface.Sepa00800102GBIC3)
            {
                return CreateSepaFile(exportItems, paymentInformation, format, currencies);
            }

            return GenerateXmlSepaFile(format, exportItems, paymentInformation);
        }

        /// <summary>
        /// This overload does not validate. Callers must have run ValidateExportData, otherwise
        /// items with a null bank account or an Unknown debit type throw or are left out of the
        /// file.
        /// </summary>
        public Result<string> CreateSepaFile(IList<PaymentTransactionExportItem> exportItems, PaymentInformation paymentInformation, PaymentTransactionInterface format, IList<KeyValuePair<int, string>> currencies)
        {
            var document = new Document
            {
                CstmrDrctDbtInitn = new CustomerDirectDebitInitiationV02
                {
                    GrpHdr = CreateGroupHeader(exportItems, paymentInformation)
                }
            };

            var paymentInstructionInformationSddList = new List<PaymentInstructionInformationSDD>();

            // One PmtInf block is written per sequence type, in this order: FRST, RCUR, FNAL,
            // OOFF. A bank needs the sequence type per block, so mixed items cannot share a block.
            var xml_directDebitType = new[]
            {
                SepaDirectDebitType.First,
                SepaDirectDebitType.Recurrent,
                SepaDirectDebitType.Last,
                SepaDirectDebitType.Single
            };

            foreach (var type in xml_directDebitType)
            {
                // Items with a null or Unknown type match none of the four groups and are left out
                // of the file. The group header still counts them in NbOfTxs and CtrlSum.
                List<PaymentTransactionExportItem> filteredExportItems = exportItems.Where(f => (f.BankAccount.DirectDebitType ?? SepaDirectDebitType.Unknown) == type).ToList();

                if (filteredExportItems.Count > 0)
                {
                    paymentInstructionInformationSddList.Add(CreatePayment(filteredExportItems, paymentInformation, currencies));
                }
            }

            document.CstmrDrctDbtInitn.PmtInf = paymentInstructionInformationSddList.ToArray();

            string content = string.Empty;

            switch (format)
            {
                case PaymentTransactionInterface.Sepa0080101:
                    // Xml is routed to GenerateXmlSepaFile before reaching this overload.
                    throw new Exception($"{format} should not pass here");
                case PaymentTransactionInterface.Sepa0080302:
                    // The serializer classes carry the pain.008.001.02 namespace. The 2003 variant
                    // only differs by that identifier, so a text replacement on the finished XML
                    // switches it to pain.008.003.02.
                    content = SerializeDocument(document).Replace("pain.008.001.02", "pain.008.003.02");
                    break;
                case PaymentTransactionInterface.Sepa0080102:
                case PaymentTransactionInterface.Sepa00800102GBIC3:
                    content = SerializeDocument(document);
                    break;
                default:
                    throw new ArgumentOutOfRangeException($"{format} is no supported payment transaction interface");
            }

            return Result<string>.AsSuccess(content);
        }

        /// <summary>
        /// Serializes to UTF-8 bytes and reads them back as a string.
        /// </summary>
        public string SerializeDocument(Document document)
        {
            var writerSettings = new XmlWriterSettings
            {
                Indent = true,
                OmitXmlDeclaration = false,
                Encoding = Encoding.UTF8
            };

            // The using variables are disposed in reverse order: writer, then reader, then stream.
            using var stream = new MemoryStream();
            // The StreamReader detects the UTF-8 byte order mark written by the writer and skips
            // it, so the returned string starts with the XML declaration.
            using var reader = new StreamReader(stream);
            using var xmlWriter = XmlWriter.Create(stream, writerSettings);

            var serializer = new XmlSerializer(typeof(Document));
            serializer.Serialize(xmlWriter, document);

            // The writer leaves the stream positioned at the end. Without rewinding, ReadToEnd
            // would return an empty string.
            stream.Seek(0, SeekOrigin.Begin);

            return reader.ReadToEnd();
        }

        #endregion

        #region .: Private :.

        /// <summary>
        /// Header for the XmlSerializer path. It covers all export items, not just the grouped
        /// ones.
        /// </summary>
        private GroupHeaderSDD CreateGroupHeader(IList<PaymentTransactionExportItem> exportItems, PaymentInformation paymentInformation)
        {
            var groupHeaderSdd = new GroupHeaderSDD();

            Guid msgId = Guid.NewGuid();

            // A GUID without hyphens is 32 hex characters, so the 35-character limit below never
            // truncates it. The id is new on every call.
            string msgIdStr = msgId.ToString().Replace("-", "");

            groupHeaderSdd.MsgId = WriteTextWithMaxLength(msgIdStr, 35);
            // Local time of file creation.
            groupHeaderSdd.CreDtTm = DateTime.Now;
            groupHeaderSdd.NbOfTxs = exportItems.Count.ToString(CultureInfo.InvariantCulture);
            groupHeaderSdd.InitgPty = new PartyIdentificationSEPA1
            {
                Nm = WriteTextWithMaxLength(paymentInformation.PaymentReceiverName, 70, true)
            };
            // The sum runs over all items regardless of currency. For example, 10.00 and 25.50
            // give 35.50.
            groupHeaderSdd.CtrlSum = exportItems.Select(s => s.Invoice).Sum(s => s.AmountToPay);

            return groupHeaderSdd;
        }

        /// <summary>
        /// Builds one PmtInf block. Every item passed in must share the same debit type, because
        /// SeqTp is taken from the first item only.
        /// </summary>
        private PaymentInstructionInformationSDD CreatePayment(IList<PaymentTransactionExportItem> exportItems, PaymentInformation paymentInformation, IList<KeyValuePair<int, string>> currencies)
        {
            var paymentInstructionInformationSdd = new PaymentInstructionInformationSDD();

            // The id is the first item's customer number followed by the local time to the second.
            // For example, customer 4711 gives "4711" followed by 14 digits. The list must not be
            // empty, since First() throws on an empty list.
            var pmtId = string.Format("{0}{1}", exportItems.First().Invoice.CustomerNumber, DateTime.Now.ToString("yyyyMMddHHmmss"));

            paymentInstructionInformationSdd.PmtInfId = pmtId;
            paymentInstructionInformationSdd.PmtMtd = PaymentMethod2Code.DD;
            // BtchBookg false asks the bank to book each debit separately rather than as one
            // total.
            paymentInstructionInformationSdd.BtchBookg = false;
            // Sum for this sequence-type group only. The header sum is the total over all groups.
            paymentInstructionInformationSdd.CtrlSum = exportItems.Select(s => s.Invoice).Sum(s => s.AmountToPay);
            paymentInstructionInformationSdd.PmtTpInf = new PaymentTypeInformationSDD
            {
                SvcLvl = new ServiceLevel
                {
                    Cd = "SEPA"
                },
                LclInstrm = new LocalInstrumentSEPA
                {
                    Cd = paymentInformation.ExportDirectDebitType == ExportDirectDebitType.Company ? "B2B" : "CORE"
                },
                SeqTp = GetSequenceType(exportItems.First().BankAccount.DirectDebitType)
            };
            paymentInstructionInformationSdd.ReqdColltnDt = paymentInformation.PaymentDate;
            paymentInstructionInformationSdd.Cdtr = new PartyIdentificationSEPA5
            {
                Nm = WriteTextWithMaxLength(paymentInformation.PaymentReceiverName, 70, true)
            };
            paymentInstructionInformationSdd.CdtrAcct = new CashAccountSEPA1
            {
                Id = new AccountIdentificationSEPA
                {
                    IBAN = ConvertIbantoFileFormat(paymentInformation.PaymentReceiverIban)
                }
            };
            paymentInstructionInformationSdd.CdtrAgt = new BranchAndFinancialInstitutionIdentificationSEPA3
            {
                FinInstnId = new FinancialInstitutionIdentificationSEPA3
                {
                    Item = paymentInformation.PaymentReceiverBic
                }
            };
            // SLEV means the charges follow the scheme's service-level rules. ChrgBrSpecified must
            // be true or the serializer leaves the element out.
            paymentInstructionInformationSdd.ChrgBr = ChargeBearerTypeSEPACode.SLEV;
            paymentInstructionInformationSdd.ChrgBrSpecified = true;
            paymentInstructionInformationSdd.CdtrSchmeId = new PartyIdentificationSEPA3
            {
                Id = new PartySEPA2
                {
                    PrvtId = new PersonIdentificationSEPA2
                    {
                        Othr = new RestrictedPersonIdentificationSEPA
                        {
                            Id = paymentInformation.PaymentReceiverSepaIdentificationNumber,
                            SchmeNm = new RestrictedPersonIdentificationSchemeNameSEPA
                            {
                                Prtry = IdentificationSchemeNameSEPA.SEPA
                            }
                        }
                    }
                }
            };

            // Items keep their input order inside the block.
            IList<DirectDebitTransactionInformationSDD> directDebitTransactionInformationSDDS = exportItems.Select(s => CreateDebitItem(s, paymentInformation, currencies)).ToList();
            paymentInstructionInformationSdd.DrctDbtTxInf = directDebitTransactionInformationSDDS.ToArray();
            // The count is taken from the array actually written, so it always matches the number
            // of DrctDbtTxInf entries.
            paymentInstructionInformationSdd.NbOfTxs = paymentInstructionInformationSdd.DrctDbtTxInf.Count().ToString(CultureInfo.InvariantCulture);

            return paymentInstructionInformationSdd;
        }

        /// <summary>
        /// Builds one transaction for the XmlSerializer path.
        /// </summary>
        private DirectDebitTransactionInformationSDD CreateDebitItem(PaymentTransactionExportItem exportItem, PaymentInformation paymentInformation, IList<KeyValuePair<int, string>> currencies)
        {
            // Get Currency
            ActiveOrHistoricCurrencyCodeEUR currencyCode = ActiveOrHistoricCurrencyCodeEUR.EUR;
            // The currency name is looked up by the invoice's currency key and parsed into the
            // enum. If the key is missing, Value is null. When TryParse fails it overwrites
            // currencyCode with the enum's default value; the EUR assigned above is not kept.
            Enum.TryParse(currencies.FirstOrDefault(f => f.Key == exportItem.Invoice.CurrencyI3D).Value, out currencyCode);

            var directDebitTransactionInformationSDD = new DirectDebitTransactionInformationSDD();
            directDebitTransactionInformationSDD.PmtId = new PaymentIdentificationSEPA
            {
                // set invoice number
                EndToEndId = exportItem.Invoice.Number.ToString(CultureInfo.InvariantCulture)
            };
            directDebitTransactionInformationSDD.InstdAmt = new ActiveOrHistoricCurrencyAndAmountSEPA
            {
                Ccy = currencyCode,
                Value = exportItem.Invoice.AmountToPay
            };

            // ValidateExportData already rejects a missing date. This check guards direct callers
            // of the non-validating overload.
            if (!exportItem.BankAccount.AuthorizationDate.HasValue)
            {
                throw new NoNullAllowedException("Das Authorisierungsdatum der Bankverbindung ist nicht gefüllt.");
            }

            directDebitTransactionInformationSDD.DrctDbtTx = new DirectDebitTransactionSDD
            {
                MndtRltdInf = new MandateRelatedInformationSDD
                {
                    MndtId = exportItem.BankAccount.AuthorizationNumber,
                    DtOfSgntr = exportItem.BankAccount.AuthorizationDate.Value,
                    AmdmntInd = false
                }
            };

            directDebitTransactionInformationSDD.DbtrAgt = new BranchAndFinancialInstitutionIdentificationSEPA3
            {
                FinInstnId = new FinancialInstitutionIdentificationSEPA3
                {
                    Item = exportItem.BankAccount.Bic
                }
            };

            directDebitTransactionInformationSDD.Dbtr = new PartyIdentificationSEPA2
            {
                Nm = WriteTextWithMaxLength(exportItem.Invoice.CustomerName, 70, true)
            };

            directDebitTransactionInformationSDD.DbtrAcct = new CashAccountSEPA2
            {
                Id = new AccountIdentificationSEPA
                {
                    IBAN = ConvertIbantoFileFormat(exportItem.BankAccount.Iban)
                }
            };

            directDebitTransactionInformationSDD.RmtInf = new RemittanceInformationSEPA1Choice
            {
                Item = WriteTextWithMaxLength(GetReasonForTransferText(exportItem.Invoice, paymentInformation.ReasonForPayment), 140, true)
            };

            return directDebitTransactionInformationSDD;
        }

        /// <summary>
        /// Fills the reason template. {0} is the customer number, {1} the invoice number and {2}
        /// the comma-joined contract numbers. The result is capped at 140 characters.
        /// </summary>
        private string GetReasonForTransferText(IInvoicePaymentTransaction payment, string reasonForTransferRaw)
        {
            string reasonForTransferText = reasonForTransferRaw;

            // The listed contract numbers come first and the single ContractNumber is appended
            // last. For example, [12, 15] and 20 give "12,15,20". With no contracts, {2} becomes
            // an empty string.
            List<string> references = payment.ContractNumbers.Select(f => f.ToString(CultureInfo.InvariantCulture)).ToList();

            if (payment.ContractNumber.HasValue)
            {
                references.Add(payment.ContractNumber.Value.ToString(CultureInfo.InvariantCulture));
            }

            string contractnumbersString = references.Any() ? references.JoinWithSeparator(",") : string.Empty;

            // Plain Replace is used, not string.Format, so other brace text is left untouched and
            // can be detected by validation.
            reasonForTransferText = reasonForTransferText.Replace("{0}", payment.CustomerNumber.ToString(CultureInfo.InvariantCulture));
            reasonForTransferText = reasonForTransferText.Replace("{1}", payment.Number.ToString(CultureInfo.InvariantCulture));
            reasonForTransferText = reasonForTransferText.Replace("{2}", contractnumbersString);

            // The text is cut before umlauts are expanded. WriteTextWithMaxLength truncates again
            // at 140 after transliteration has made the text longer.
            if (reasonForTransferText.Length > 140)
            {
                reasonForTransferText = reasonForTransferText.Substring(0, 140);
            }

            return reasonForTransferText;
        }

        /// <summary>
        /// Maps the stored debit type to the ISO sequence code. Null and Unknown throw, so callers
        /// must filter those items out first.
        /// </summary>
        private SequenceType1Code GetSequenceType(SepaDirectDebitType? directDebitType)
        {
            if (directDebitType == null) throw new ArgumentNullException(nameof(directDebitType));

            switch (directDebitType.Value)
            {
                case SepaDirectDebitType.First:
                    return SequenceType1Code.FRST;
                case SepaDirectDebitType.Recurrent:
                    return SequenceType1Code.RCUR;
                case SepaDirectDebitType.Single:
                    return SequenceType1Code.OOFF;
                case SepaDirectDebitType.Last:
                    return SequenceType1Code.FNAL;
                default:
                    throw new ArgumentOutOfRangeException(nameof(directDebitType));
            }
        }

        /// <summary>
        /// Banks expect the IBAN without spaces and in upper case. For example, "de12 3456" becomes
        /// "DE123456". A null IBAN throws.
        /// </summary>
        private string ConvertIbantoFileFormat(string iban)
        {
            iban = iban.Replace(" ", "");
            iban = iban.ToUpper();

            return iban;
        }

        /// <summary>
        /// Null becomes empty. Characters are removed before truncation, so the limit applies to
        /// the cleaned text.
        /// </summary>
        private string WriteTextWithMaxLength(string text, int maxLength, bool removeInvalidChars = false)
        {
            string returnValue = text ?? string.Empty;

            if (removeInvalidChars)
            {
                returnValue = RemoveInvalidCharsFromText(returnValue);
            }

            if (returnValue.Length > maxLength)
            {
                return returnValue.Substring(0, maxLength);
            }

            return returnValue;
        }

        /// <summary>
        /// Umlauts are transliterated rather than dropped. For example, "Müller" becomes "Mueller";
        /// any other unsupported character is simply deleted.
        /// </summary>
        private string RemoveInvalidCharsFromText(string text)
        {
            //replace umlauts
            text = text
                .Replace("ä", "ae")
                .Replace("ö", "oe")
                .Replace("ü", "ue")
                .Replace("ß", "ss")
                .Replace("Ä", "Ae")
                .Replace("Ö", "Oe")
                .Replace("Ü", "Ue");

            //sepa standard valid characters: a-Z A-Z 0-9 / ? : ( ) . , ' + - [space]
            var rgx = new Regex("[^A-Za-z0-9/?:().,'+ -]");
            return rgx.Replace(text, "");
        }

        /// <summary>
        /// Returns true when the text needs cleaning. Null and whitespace-only text count as valid.
        /// </summary>
        private bool CheckTextContainsInvalidChars(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }

            //replace umlauts
            text = text
                .Replace("ä", "ae")
                .Replace("ö", "oe")
                .Replace("ü", "ue")
                .Replace("ß", "ss");

            //sepa standard valid characters: a-Z A-Z 0-9 / ? : ( ) . , ' + - [space]
            var rgx = new Regex("[^A-Za-z0-9/?:().,'+ -]");

            // Line breaks are not in the allowed set, so they are already reported by the pattern
            // match.
            return rgx.IsMatch(text) || text.Contains(Environment.NewLine);
        }

        /// <summary>
        /// Builds the Austrian pain.008.001.01 variant by hand with XmlDocument. Only the Xml
        /// format is accepted.
        /// </summary>
        private Result<string> GenerateXmlSepaFile(PaymentTransactionInterface format, IList<PaymentTransactionExportItem> exportItems, PaymentInformation paymentInformation)
        {
            if (format != PaymentTransactionInterface.Sepa0080101)
            {
                throw new NotImplementedException();
            }

            var document = new XmlDocument();
            // Every element must be created in this namespace. An element created without it would
            // be written with an empty xmlns and fail schema checks.
            const string docNamespace = "APC:STUZZA:payments:ISO:pain:008:001:01:austrian:002";

            XmlElement docRoot = document.CreateElement("Document", docNamespace);
            document.AppendChild(docRoot);

            // The declaration must come before the root element, so it is inserted in front of it.
            XmlDeclaration documentDeclaration = document.CreateXmlDeclaration("1.0", "UTF-8", null);
            document.InsertBefore(documentDeclaration, docRoot);
            docRoot.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");

            // The Austrian format has an extra message element named pain.008.001.01 between
            // Document and GrpHdr.
            var root = document.CreateElement("pain.008.001.01", docNamespace);
            docRoot.AppendChild(root);

            CreateGroupHeader(document, root, docNamespace, format, exportItems, paymentInformation);

            // Same grouping and order as the serializer path: FRST, RCUR, FNAL, OOFF. Items with
            // Unknown type are not written.
            var xml_directDebitType = new[]
                        {
                                SepaDirectDebitType.First,
                                SepaDirectDebitType.Recurrent,
                                SepaDirectDebitType.Last,
                                SepaDirectDebitType.Single
                            };

            foreach (var type in xml_directDebitType)
            {
                List<PaymentTransactionExportItem> filteredExportItems = exportItems.Where(f => (f.BankAccount.DirectDebitType ?? SepaDirectDebitType.Unknown) == type).ToList();

                if (filteredExportItems.Count > 0)
                {
                    CreatePayment(document, root, docNamespace, format, filteredExportItems, paymentInformation);
                }
            }

            using (var stringWriter = new StringWriter())
            using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter))
            {
                document.WriteTo(xmlWriter);
                xmlWriter.Flush();
                // The text comes from a StringWriter, so it is a .NET string and not UTF-8 bytes.
                return Result<string>.AsSuccess(stringWriter.GetStringBuilder().ToString());
            }
        }

        /// <summary>
        /// Header for the Austrian format. The counts and sum cover all items passed in.
        /// </summary>
        private void CreateGroupHeader(XmlDocument document, XmlElement root, string docNamespace, PaymentTransactionInterface format, IList<PaymentTransactionExportItem> exportItems, PaymentInformation paymentInformation)
        {
            XmlElement groupHeader = document.CreateElement("GrpHdr", docNamespace);
            root.AppendChild(groupHeader);

            Guid msgId = Guid.NewGuid();
            string msgIdStr = msgId.ToString().Replace("-", "");

            /*
             * MessageIdentification: Resulting XML path: Document -> Message-Root -> GrpHdr -> MsgId
             * Point to Identify a single message.
             */
            groupHeader.AppendChild(document.CreateElement("MsgId", docNamespace)).InnerText =
              WriteTextWithMaxLength(msgIdStr, 35);

            /*
             * CreationDateTime: Resulting XML path: Document -> Message-Root -> GrpHdr -> CreDtTm
             * Date and time at which the message was created.
             */
            groupHeader.AppendChild(document.CreateElement("CreDtTm", docNamespace)).InnerText = DateTime.Now.ToString(DateTimeFormat);

            /*           
             * NumberOfTransactions: Resulting XML path: Document -> Message - Root -> GrpHdr -> NbOfTxs
             * Number of individual transactions contained in the message.
             */
            groupHeader.AppendChild(document.CreateElement("NbOfTxs", docNamespace)).InnerText = exportItems.Count.ToString(CultureInfo.InvariantCulture);

            /*
             * ControlSum: Resulting XML path: Document -> Message - Root -> GrpHdr -> CtrlSum
             * Total of all individual amounts included in the message, irrespective of currencies.
             */
            groupHeader.AppendChild(document.CreateElement("CtrlSum", docNamespace)).InnerText =
              exportItems.Select(s => s.Invoice).Sum(s => s.AmountToPay).ToString(_numberFormatCulture);

            // Only the Xml format reaches this method, so Grpg is always written as MIXD.
            if (format == PaymentTransactionInterface.Sepa0080101)
            {
                /* Grouping: Resulting XML path: Document -> Message - Root -> GrpHdr -> Grpg
                 * Code to specify whether a group of transactions is batch booked (BTCH) or single booked (SNGL).
                 */
                const string groupHeaderNoteInnerText = "MIXD";
                groupHeader.AppendChild(document.CreateElement("Grpg", docNamespace)).InnerText = groupHeaderNoteInnerText;
            }

            /*
             * Party which initiates the direct debit, e.g. the company
             * Resulting XML path: Document -> Message - Root -> GrpHdr -> InitgPty
             */
            XmlElement creditor = document.CreateElement("InitgPty", docNamespace);
            groupHeader.AppendChild(creditor);

            /*
             * Creditor (Company) name
             */
            creditor.AppendChild(document.CreateElement("Nm", docNamespace)).InnerText =
              WriteTextWithMaxLength(paymentInformation.PaymentReceiverName, 70, true);
        }

        /// <summary>
        /// Builds one PmtInf block for the Austrian format. All items must share a debit type,
        /// because SeqTp is taken from the first item.
        /// </summary>
        private void CreatePayment(XmlDocument document, XmlElement root, string docNamespace, PaymentTransactionInterface format, IList<PaymentTransactionExportItem> exportItems, PaymentInformation paymentInformation)
        {
            var paymentInformationNote = document.CreateElement("PmtInf", docNamespace);
            root.AppendChild(paymentInformationNote);

            /*
             * PaymentInformationIdentification: Resulting XML path: Document -> Message - Root -> PmtInf -> PmtInfId
             * Unique identification, as assigned by a sending party, to unambiguously identify the payments within the message.
             */
            string id = $"{DateTime.Now.ToString("yyyyMMddHHmmss")}{exportItems.First().Invoice.CustomerNumber}";
            paymentInformationNote.AppendChild(document.CreateElement("PmtInfId", docNamespace)).InnerText = id;

            /*
             * PaymentMethod: Resulting XML path: Document -> Message - Root -> PmtInf -> PmtMtd
             * Specifies the means of payment that will be used to move the amount of money.
             */
            const string paymentNoteInnerText = "DD";
            paymentInformationNote.AppendChild(document.CreateElement("PmtMtd", docNamespace)).InnerText = paymentNoteInnerText;

            //-----------------------------------------------------------------------------------
            XmlElement paymentNote1 = document.CreateElement("PmtTpInf", docNamespace);
            paymentInformationNote.AppendChild(paymentNote1);

            /*
             * Only relevant for Austrian Direct Debit 2.0
             * Resulting XML path: Document -> Message - Root -> PmtInf -> PmtTpInf
             */
            XmlElement paymentNote1ServiceLevel = document.CreateElement("SvcLvl", docNamespace);
            paymentNote1.AppendChild(paymentNote1ServiceLevel);

            /*
             * Only relevant for Austrian Direct Debit 2.0
             * Resulting XML path: Document -> Message - Root -> PmtInf -> PmtTpInf -> SvcLvl -> Cd
             */
            const string paymentNote1ServiceLevelInnerText = "SEPA";
            paymentNote1ServiceLevel.AppendChild(document.CreateElement("Cd", docNamespace)).InnerText = paymentNote1ServiceLevelInnerText;

            //-----------------------------------------------------------------------------------
            // LclInstrm: Resulting XML path: Document -> Message - Root -> PmtInf -> PmtTpInf -> LclInstrm
            // Local instrument, ACH = Automated Clearing House
            XmlElement localInstrumentNote = document.CreateElement("LclInstrm", docNamespace);
            paymentNote1.AppendChild(localInstrumentNote);
            /* LclInstrm: Resulting XML path: Document -> Message - Root -> PmtInf -> PmtTpInf -> LclInstrm -> Cd
             * Local instrument,
             */
            localInstrumentNote.AppendChild(document.CreateElement("Cd", docNamespace)).InnerText = paymentInformation.ExportDirectDebitType == ExportDirectDebitType.Company ? "B2B" : "CORE";

            //-----------------------------------------------------------------------------------
            // <SeqTp>: Resulting XML path: Document -> Message - Root -> PmtInf -> PmtTpInf -> SeqTp
            // Specifies the sequential position of a direct debit in regard of a chain of direct debits executed under the same mandate.
            XmlNode sequenceType = paymentNote1.AppendChild(document.CreateElement("SeqTp", docNamespace));
            // Enum Type: First, OneOff
            SequenceType1Code sequenceTypeCode = GetSequenceType(exportItems.First().BankAccount.DirectDebitType);
            // The enum name is the code text, for example FRST or RCUR.
            sequenceType.InnerText = sequenceTypeCode.ToString();

            //-----------------------------------------------------------------------------------
            // <ReqdColltnDt>: Resulting XML path: Document -> Message - Root -> PmtInf -> ReqdColltnDt
            // Specifies the date on which the amount of money ceases to be available to the agent that owes it and when the amount of money becomes available to the creditor. 
            XmlNode requestedCollection = paymentInformationNote.AppendChild(document.CreateElement("ReqdColltnDt", docNamespace));
            requestedCollection.InnerText = paymentInformation.PaymentDate.ToString(DateTimeShortFormat);

            //-----------------------------------------------------------------------------------
            /*
             * Creditor: Resulting XML path: Document -> Message - Root -> PmtInf -> Cdtr
             * Party to which an amount of money is due.
             * Information needed to perform SEPA CORE Incasso from this party.
             */
            XmlElement creditor = document.CreateElement("Cdtr", docNamespace);
            paymentInformationNote.AppendChild(creditor);

            // <Nm>: Resulting XML path: Document -> Message-Root -> PmtInf -> Cdtr -> Nm 
            // Name by which a party is known and which is usually used to identify that party.
            creditor.AppendChild(document.CreateElement("Nm", docNamespace)).InnerText =
              WriteTextWithMaxLength(paymentInformation.PaymentReceiverName, 70, true);

            //-----------------------------------------------------------------------------------
            /*
             * Creditor account (Account of the company): Resulting XML path: Document -> Message - Root -> PmtInf -> CdtrAcct
             * Unambiguous identification of the account of the creditor to which a credit entry will be posted following the execution of the direct debit transaction.
             */
            XmlElement creditorAccount = document.CreateElement("CdtrAcct", docNamespace);
            paymentInformationNote.AppendChild(creditorAccount);

            /* Creditor Account Identifier: Resulting XML path: Document -> Message - Root -> PmtInf -> CdtrAcct -> Id
             * Identification assigned by an institution to identify an account. 
             */
            XmlElement creditorAccountId = document.CreateElement("Id", docNamespace);
            creditorAccount.AppendChild(creditorAccountId);

            // sender IBAN
            // Resulting XML path: Document -> Message - Root -> PmtInf -> CdtrAcct -> Id -> IBAN
            creditorAccountId.AppendChild(document.CreateElement("IBAN", docNamespace)).InnerText = ConvertIbantoFileFormat(paymentInformation.PaymentReceiverIban);

            //-----------------------------------------------------------------------------------
            /*
             * Creditor agent (Bank of the sender): Resulting XML path: Document -> Message - Root -> PmtInf -> CdtrAgt
             * Financial institution servicing an account for the creditor.
             */
            XmlElement creditorAgent = document.CreateElement("CdtrAgt", docNamespace);
            paymentInformationNote.AppendChild(creditorAgent);

            // Resulting XML path: Document -> Message - Root -> PmtInf -> CdtrAgt -> FinInstnId
            XmlElement creditorAgentFinInstnId = document.CreateElement("FinInstnId", docNamespace);
            creditorAgent.AppendChild(creditorAgentFinInstnId);

            // BIC (of sending company's bank)
            // Resulting XML path: Document -> Message - Root -> PmtInf -> CdtrAgt -> FinInstnId -> BIC
            // Code allocated to a financial institution by the ISO 9362 Registration Authority as described in ISO 9362 "Banking - Banking telecommunication messages - Bank identifier code (BIC)".
            creditorAgentFinInstnId.AppendChild(document.CreateElement("BIC", docNamespace)).InnerText = paymentInformation.PaymentReceiverBic;

            //-----------------------------------------------------------------------------------
            // <ChrgBr>: Resulting XML path: Document -> Message - Root -> PmtInf -> ChargeBearer
            // Specifies which party(ies) will bear the charges associated with the processing of the payment.
            const string chargeBearerTypeInnerText = "SLEV";
            paymentInformationNote.AppendChild(document.CreateElement("ChrgBr", docNamespace)).InnerText = chargeBearerTypeInnerText;

            foreach (var exportItem in exportItems)
            {
                CreatePaymentItemNote(document, paymentInformationNote, docNamespace, format, exportItem, paymentInformation);
            }
        }

        /// <summary>
        /// Writes one DrctDbtTxInf. The element order follows the schema sequence, so reordering
        /// these appends produces an invalid file.
        /// </summary>
        private void CreatePaymentItemNote(XmlDocument document, XmlElement root, string docNamespace, PaymentTransactionInterface format, PaymentTransactionExportItem exportItem, PaymentInformation paymentInformation)
        {
            var paymentNote = document.CreateElement("DrctDbtTxInf", docNamespace);
            root.AppendChild(paymentNote);

            // Resulting XML path: Document -> Message - Root -> PmtInf -> DrctDbtTxInf -> PmtId
            XmlElement paymentNotePaymentId = document.CreateElement("PmtId", docNamespace);
            paymentNote.AppendChild(paymentNotePaymentId);

            /*
             * EndToEndId : Resulting XML path: Document -> Message - Root -> PmtInf -> DrctDbtTxInf -> PmtId -> EndToEndId
             * (Unique and without changing through all payment-chain) reference.
             * Set invoice nr number.
             */
            paymentNotePaymentId.AppendChild(document.CreateElement("EndToEndId", docNamespace)).InnerText = exportItem.Invoice.Number.ToString(CultureInfo.InvariantCulture);

            //-----------------------------------------------------------------------------------
            // Resulting XML path: Document -> Message - Root -> PmtInf -> DrctDbtTxInf -> InstdAmt
            XmlElement paymentNoteAmount = document.CreateElement("InstdAmt", docNamespace);
            paymentNote.AppendChild(paymentNoteAmount);

            /* Resulting XML path: Document -> Message - Root -> PmtInf -> DrctDbtTxInf -> InstdAmt -> Ccy
             * Identification of currency
             */
            paymentNoteAmount.SetAttributeNode(document.CreateAttribute("Ccy")).Value = "EUR";
            /* Resulting XML path: Document -> Message - Root -> PmtInf -> DrctDbtTxInf -> InstdAmt
             * Amount to pay
             */
            decimal paymentValue = exportItem.Invoice.AmountToPay;
            // Uses the en-US culture so the decimal separator is always '.'.
            paymentNoteAmount.InnerText = paymentValue.ToString(_numberFormatCulture);

            // ValidateExportData already rejects a missing date. This check keeps the .Value call
            // below from failing without a clear message.
            if (!exportItem.BankAccount.AuthorizationDate.HasValue)
            {
                throw new NoNullAllowedException("Das Authorisierungsdatum der Bankverbindung ist nicht gefüllt.");
            }

            /* Resulting XML path: Document -> Message - Root -> PmtInf - DrctDbtTxInf -> DrctDbtTx 
             * optional = 0 - 1
             * Provides further details on the direct debit transaction.
             */
            XmlElement directDebit = document.CreateElement("DrctDbtTx", docNamespace);
            paymentNote.AppendChild(directDebit);

            /* Resulting XML path: Document -> Message - Root -> PmtInf - DrctDbtTxInf -> DrctDbtTx -> MndtRltdInf
             * Only relevant for Austrian Direct Debit 2.0
             * Further details on the mandate signed between the debtor and the creditor.
             */
            XmlElement mandateRelatedInformation = document.CreateElement("MndtRltdInf", docNamespace);
            directDebit.AppendChild(mandateRelatedInformation);

            /* Resulting XML path: Document -> Message - Root -> PmtInf - DrctDbtTxInf -> DrctDbtTx -> MndtRltdInf - > MndtId
             * Only relevant for Austrian Direct Debit 2.0
             */
            mandateRelatedInformation.AppendChild(document.CreateElement("MndtId", docNamespace)).InnerText = exportItem.BankAccount.AuthorizationNumber;

            /*
             * Only relevant for Austrian Direct Debit 2.0
             * Mandate signed on this date.
             */
            XmlNode dateSigned = mandateRelatedInformation.AppendChild(document.CreateElement("DtOfSgntr", docNamespace));
            dateSigned.InnerText = exportItem.BankAccount.AuthorizationDate.Value.ToString(DateTimeShortFormat);

            /*
             * Only relevant for Austrian Direct Debit 2.0
             * Indicator used to inform that the mandate has been amended. (true or false)
             * Setting to false as mandate data does not need to be amended at the moment.
             */
            mandateRelatedInformation.AppendChild(document.CreateElement("AmdmntInd", docNamespace)).InnerText = "false";

            /*
             * Only relevant for Austrian Direct Debit 2.0
             * Resulting XML path: Document -> Message - Root -> PmtInf -> DrctDbtTxInf -> DrctDbtTx -> CdtrSchmeId
             * optional = 0 - 1
             * Further information related to the direct debit mandate signed between the creditor (Us) and the Debtor (Client).
             */
            XmlElement creditorSchemaID = document.CreateElement("CdtrSchmeId", docNamespace);
            // In this format the creditor scheme id sits inside each transaction, not at the
            // PmtInf level as in the serializer path.
            directDebit.AppendChild(creditorSchemaID);

            // Resulting XML path: Document -> Message-Root -> PmtInf -> CdtrSchemeId -> Id
            XmlElement creditorSchemaIDId = document.CreateElement("Id", docNamespace);
            creditorSchemaID.AppendChild(creditorSchemaIDId);

            // Resulting XML path: Document -> Message-Root -> PmtInf -> CdtrSchemeId -> Id -> PrvtId
            XmlElement creditorSchemaIDPrivateId = document.CreateElement("PrvtId", docNamespace);
            creditorSchemaIDId.AppendChild(creditorSchemaIDPrivateId);

            // Resulting XML path: Document -> Message - Root -> PmtInf -> CdtrSchemeId -> Id -> PrvtId -> OthrId
            XmlElement creditorSchemaIDPrivateOtherId = document.CreateElement("OthrId", docNamespace);
            creditorSchemaIDPrivateId.AppendChild(creditorSchemaIDPrivateOtherId);

            // Resulting XML path: Document -> Message - Root -> PmtInf -> CdtrSchemeId -> Id -> PrvtId -> OthrId -> Id
            // Creditor Identifier
            creditorSchemaIDPrivateOtherId.AppendChild(document.CreateElement("Id", docNamespace)).InnerText = paymentInformation.PaymentReceiverSepaIdentificationNumber;

            // Resulting XML path: Document -> Message - Root -> PmtInf -> CdtrSchemeId -> Id -> PrvtId -> OthrId -> IdTp
            // SEPA - String
            const string idTpInnerText = "SEPA";
            creditorSchemaIDPrivateOtherId.AppendChild(document.CreateElement("IdTp", docNamespace)).InnerText = idTpInnerText;

            //-----------------------------------------------------------------------------------
            // <DebtorAgent>: Resulting XML path: Document -> Message - Root -> PmtInf -> DrctDbtTxInf -> DbtrAgt
            // Financial institution servicing an account for the debtor.
            XmlElement debitorAgent = document.CreateElement("DbtrAgt", docNamespace);
            paymentNote.AppendChild(debitorAgent);

            // Resulting XML path: Document -> Message-Root -> PmtInf -> DrctDbtTxInf -> DbtrAgt -> FinInstnId
            XmlElement debitorAgentFinInstnId = document.CreateElement("FinInstnId", docNamespace);
            debitorAgent.AppendChild(debitorAgentFinInstnId);

            // Resulting XML path: Document -> Message-Root -> PmtInf -> DrctDbtTxInf -> DbtrAgt -> FinInstnId -> BIC
            // Code allocated to a financial institution by the ISO 9362 Registration Authority as described in ISO 9362 "Banking - Banking telecommunication messages - Bank identifier code (BIC)".
            // (of debitors's customer bank)
            debitorAgentFinInstnId.AppendChild(document.CreateElement("BIC", docNamespace)).InnerText = exportItem.BankAccount.Bic;

            //-----------------------------------------------------------------------------------
            // <Dbtr>: Resulting XML path: Document -> Message - Root -> PmtInf -> DrctDbtTxInf -> Dbtr
            // Debtor (customer)
            XmlElement debitor = document.CreateElement("Dbtr", docNamespace);
            paymentNote.AppendChild(debitor);

            // Name by which a party is known and which is usually used to identify that party.
            // Resulting XML path: Document -> Message - Root -> PmtInf -> DrctDbtTxInf -> Dbtr -> Nm
            debitor.AppendChild(document.CreateElement("Nm", docNamespace)).InnerText =
              WriteTextWithMaxLength(exportItem.Invoice.CustomerName, 70, true);

            // <DbtrAcct>: Resulting XML path: Document -> Message - Root -> PmtInf -> DrctDbtTxInf -> DbtrAcct
            // Unambiguous identification of the account of the debtor to which a debit entry will be posted as a result of the payment transaction.
            XmlElement debitorAccount = document.CreateElement("DbtrAcct", docNamespace);
            paymentNote.AppendChild(debitorAccount);

            /* Resulting XML path: Document -> Message - Root -> PmtInf -> DrctDbtTxInf -> DbtrAcct -> Id
             * Identification assigned by an institution to identify an account. 
             */
            XmlElement debitorAccountId = document.CreateElement("Id", docNamespace);
            debitorAccount.AppendChild(debitorAccountId);

            /* Resulting XML path: Document -> Message - Root -> PmtInf -> DrctDbtTxInf -> DbtrAcct -> Id -> IBAN
             * IBAN of the debtor's account (of customer bank)
             */
            debitorAccountId.AppendChild(document.CreateElement("IBAN", docNamespace)).InnerText = ConvertIbantoFileFormat(exportItem.BankAccount.Iban);

            //------------------------------------------------------------------------------------------------------------------

            /*
             * Resulting XML path: Document -> Message - Root -> PmtInf -> DirectDebitTransactionInformation -> RemittanceInformation
             */
            XmlElement remittanceInformationNote = document.CreateElement("RmtInf", docNamespace);
            paymentNote.AppendChild(remittanceInformationNote);

            /* Resulting XML path: Document -> Message - Root -> PmtInf -> DirectDebitTransactionInformation -> RemittanceInformation -> Ustrd
             * Parameter 0: KundenNr
             * Parameter 1: RechNr
             */
            remittanceInformationNote.AppendChild(document.CreateElement("Ustrd", docNamespace)).InnerText =
              WriteTextWithMaxLength(GetReasonForTransferText(exportItem.Invoice, paymentInformation.ReasonForPayment), 140, true);
        }

        #endregion
    }
}
