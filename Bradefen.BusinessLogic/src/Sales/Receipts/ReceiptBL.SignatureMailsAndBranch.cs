/*
 * Sends shared-document mails for employee acceptance and for customer signing, and assigns
 * branches and numbers to receipts. Both send paths load the receipt behind the shared document,
 * take a mail template, replace its variables, and add a Nexus link built from the document token.
 * Each successful send is logged and sets the shared document's state. The rest of the file picks
 * a signature-mail sender by receipt kind, derives a new receipt's branch from the creating or
 * sales employee, gets a number from a branch-specific number group, and caches the company-group
 * customer lookup.
 */
using Bradefen.BusinessLogic.Accounts.Activities;
using Bradefen.BusinessLogic.Administration.Company;
using Bradefen.BusinessLogic.Administration.Edit;
using Bradefen.BusinessLogic.Administration.Extensions;
using Bradefen.BusinessLogic.Administration.FileManagement;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.BradefenNexus;
using Bradefen.BusinessLogic.Common.Extensions;
using Bradefen.BusinessLogic.Core;
using Bradefen.BusinessLogic.Core.Extensions;
using Bradefen.BusinessLogic.Mail;
using Bradefen.BusinessLogic.Mail.Factory;
using Bradefen.BusinessLogic.Mail.Templates;
using Bradefen.BusinessLogic.Sales.Receipts.Extensions;
using Bradefen.BusinessLogic.Sales.Receipts.Internal;
using Bradefen.BusinessLogic.Sales.Receipts.Portal;
using Bradefen.BusinessLogic.TextModuleArea;
using Bradefen.BusinessLogic.TimeTracking;
using Bradefen.BusinessLogic.ViewBlocks;
using Bradefen.Controls.Shared;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.FileManagement.SharedDocuments;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Administration.Settings;
using Bradefen.Data.Entities.Items;
using Bradefen.Data.Entities.Mail.Templates;
using Bradefen.Data.Entities.Sales.Receipts;
using Bradefen.Data.Entities.Sales.Receipts.Articles;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.Mail;
using Bradefen.Entities;
using Bradefen.Entities.Receipts.Extra;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.FileManagement;
using Bradefen.Interfaces.Administration.Logins;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Items;
using Bradefen.Interfaces.Sales.Costs;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.BusinessLogic.Sales.Receipts;

public partial class ReceiptBL : BaseBL
{
    /// <summary>
    /// Versendet mitarbeiterbezogenen SharedDocoments zur Freigabe
    /// </summary>
    /// <param name="currentUser"></param>
    /// <param name="generateTokenForDocumentRequest"></param>
    /// <param name="sharedDocument"></param>
    /// <returns></returns>
    public Result SendSignAcceptance(AppUser currentUser, GenerateTokenForDocumentRequest generateTokenForDocumentRequest, SharedDocumentDTO sharedDocument)
    {
        // The argument checks run before the license, settings and receipt lookups. DocumentData
        // must be non-empty and DocumentName must contain non-whitespace text.
        Guard.NotNull(currentUser, "currentUser");
        Guard.NotNull(generateTokenForDocumentRequest, "generateTokenForDocumentRequest");
        Guard.NotNull(sharedDocument, "sharedDocument");
        Guard.NotNullOrEmpty(sharedDocument.DocumentData, "DocumentData");
        Guard.NotNullOrWhiteSpace(sharedDocument.DocumentName, "DocumentName");
        // A missing license is returned as an error result with the LicenseNotFound code rather
        // than thrown, so the caller can tell it apart from configuration errors.
        if (!LicenseManager.Instance.HasLicense(LicenseGuids.DocumentProcessing))
        {
            return Result.AsError("Sie besitzen nicht die Lizenz für das Signieren", DefaultMessageCodes.LicenseNotFound);
        }

        // The Nexus URL is the base of every acceptance link built below, so a blank value stops
        // the call before any mail is built.
        var bradefenNexusUrl = new BradefenNexusBL(Session).GetBradefenNexusSettings().BradefenNexusUrl;

        if (string.IsNullOrWhiteSpace(bradefenNexusUrl))
        {
            return Result.AsError("Die bradefen Nexus Url ist nicht gesetzt", DefaultMessageCodes.InvalidConfiguration);
        }

        // Both the receipt id and its kind are needed to load the receipt that feeds the template
        // variables and the branch.
        if (!sharedDocument.ReceiptI3D.HasValue || !sharedDocument.ReceiptKind.HasValue)
            return Result.AsError("Receipt is not filled correctly");

        // The whole request is rejected if any selected employee lacks an address, so no partial
        // batch is sent for that reason.
        if (generateTokenForDocumentRequest.EmployeesForAcceptance.Any(x => string.IsNullOrWhiteSpace(x.Email)))
        {
            return Result.AsError("Es sind Mitarbeiter ausgewählt, die keine Mailadresse besitzen.");
        }

        // The receipt's account id, which may be null, goes into the identifier so the template
        // lookup can pick an account-specific template.
        IReceiptBase receipt = GetReceiptByI3D(sharedDocument.ReceiptKind.Value, sharedDocument.ReceiptI3D.Value, new LoggedInUser(currentUser));
        int? accountI3D = new AccountActivitiesBL(Session).GetAccountI3DFromReceipt(receipt);
        var identifier = new MailTemplateBL.AccountIdentifier
        {
            AccountI3D = accountI3D
        };
        var mailTemplateBL = new MailTemplateBL(Session);
        MailTemplate mailTemplate = mailTemplateBL.GetMailTemplateWithAttachments(MailTemplateReferences.DocumentSignature.AcceptSigningEmployee, receipt.BranchI3D, identifier, currentUser?.Employee.I3D);
        // Receipt variables in the subject are replaced once here; employee variables are replaced
        // per recipient inside the loop.
        string subject = ReplaceTextVariables(mailTemplate.Subject, receipt, currentUser);
        // The global prefix is read synchronously. For prefix " [Test] " and subject "Offer 42 "
        // the result is "[Test] Offer 42", because both parts are trimmed and joined by one space.
        string emailSubjectPrefix = _appSettingsBL.GetSettings(AppSettingsConst.GlobalEmailPrefix).GetAwaiter().GetResult().GetString(AppSettingsConst.GlobalEmailPrefix);
        if (!string.IsNullOrWhiteSpace(emailSubjectPrefix))
        {
            subject = emailSubjectPrefix.Trim() + " " + subject.Trim();
        }

        // resultList keeps every send result for the final error message. logsToCreate keeps only
        // the successful sends, whose logs are written after the loop.
        var resultList = new List<Result>();
        var logsToCreate = new List<SharedDocumentLog>();

        foreach (var employee in generateTokenForDocumentRequest.EmployeesForAcceptance.Where(x => !string.IsNullOrWhiteSpace(x.Email)))
        {
            // The acceptance entry for this employee is matched by I3D; its token identifies the
            // employee's personal link.
            SharedDocumentForAcceptanceDTO sharedDocumentForAcceptance = sharedDocument.SharedDocumentForAcceptance.FirstOrDefault(x => x.EmployeeI3D == employee.I3D);
            Bradefen.Data.Entities.EmployeeArea.EmployeeCompact employeeCompact = _employeeBL.GetEmployeeCompactById(employee.I3D);
            // Replacement order for subject and body: employee variables first, then receipt
            // variables, then text-module receipt variables, and finally the @@DokumentLink@@
            // placeholder.
            string innerSubject = ReplaceEmployeeVariableValues(subject, employeeCompact);

            // For base B and token T the link is B/shareddocuments/T/acceptance.
            string url = bradefenNexusUrl + "/shareddocuments/" + sharedDocumentForAcceptance.Token + "/acceptance";
            string innerBody = ReplaceEmployeeVariableValues(mailTemplate.Body, employeeCompact);
            innerBody = ReplaceTextVariables(innerBody, receipt, currentUser);
            innerBody = new TextModuleBL(Session).ReplaceReceiptMailVariables(innerBody, receipt, currentUser);
            innerBody = new ReplacementBL().ReplaceVariables(innerBody, new Dictionary<string, object> { { "@@DokumentLink@@", url } });

            var mail = BradefenMailFactory.Instance.GetMail(Session);
            // Acceptance mails are sent from the current employee's own address, unlike
            // SendSignDocument, which picks a configured sender.
            mail.From = new(currentUser.Employee.Email);
            mail.To = new([employee.Email]);
            // The template holds CC and BCC as single strings. Null gives an empty list; any other
            // value becomes a one-element list.
            mail.CC = new([.. (mailTemplate.CC == null ? [] : new List<string> { mailTemplate.CC })]);
            mail.BCC = new([.. (mailTemplate.BCC == null ? [] : new List<string> { mailTemplate.BCC })]);
            mail.Subject = innerSubject;
            mail.Body = new(innerBody);
            // Each template attachment is wrapped in a new memory stream over its stored bytes and
            // appended to the mail's attachment items.
            mail.Attachments.Items.AddRange(mailTemplate.MailTemplateAttachments
                .Select(x => new System.Net.Mail.Attachment(new MemoryStream(x.FileData), x.Name))
                .ToList());

            // A failed send does not stop the loop, so the remaining employees still get their
            // mails.
            Result mailSendResult = mail.SendMail();
            resultList.Add(mailSendResult);

            if (mailSendResult.Status == ResultStatus.Success)
            {
                logsToCreate.Add(new SharedDocumentLog
                {
                    DocumentI3D = sharedDocument.DocumentI3D,
                    Kind = SharedDocumentLogKind.SendToEmployee,
                    Text = $"Mail an Mitarbeiter {GetFullNameOfEmployeeCompact(employeeCompact)} zur Freigabe versendet",
                    ReceiverMail = employeeCompact.Email,
                    SharedDocumentKind = null,
                    CreatedDate = DateTime.Now,
                    CreatedByEmployeeI3D = currentUser.Employee.I3D
                });
            }
        }

        var bl = new SharedDocumentBL(Session);
        foreach (SharedDocumentLog sharedDocumentLog in logsToCreate)
        {
            bl.CreateLog(sharedDocumentLog, new LoggedInUser(currentUser));
        }

        // The state is set to Review once the loop and logging are done, whatever the individual
        // send results were.
        bl.SetStateForSharedDocument(sharedDocument.I3D, SharedDocumentState.Review);

        // Error messages from all failed sends are joined with ", " into one error result.
        if (resultList.Any(x => x.Status == ResultStatus.Error))
        {
            return Result.AsError(string.Join(", ", resultList.Where(x => x.Status == ResultStatus.Error).Select(f => f.Message)));
        }

        return Result.AsSuccess();
    }

    /// <summary>
    /// Versendet das SharedDocument per Mail zur Unterschrift
    /// </summary>
    /// <param name="currentUser"></param>
    /// <param name="bradefenNexusUrl"></param>
    /// <param name="sharedDocumentI3D"></param>
    /// <param name="receiptMailTemplate"></param>
    /// <returns></returns>
    public Result SendSignDocument(AppUser currentUser, string bradefenNexusUrl, int sharedDocumentI3D, ReceiptMailTemplateDTO receiptMailTemplate)
    {
        // The id must be positive. A failed lookup is turned into an exception by ThrowIfError
        // before the overload is called.
        Guard.NotNegativeOrZero(sharedDocumentI3D, "sharedDocumentI3D");

        var sharedDocument = _sharedDocumentBL.GetSharedDocumentByI3D(sharedDocumentI3D).ThrowIfError();

        return SendSignDocument(currentUser, bradefenNexusUrl, sharedDocument, receiptMailTemplate);
    }

    /// <summary>
    /// Versendet das SharedDocument per Mail zur Unterschrift
    /// </summary>
    /// <param name="currentUser"></param>
    /// <param name="bradefenNexusUrl"></param>
    /// <param name="sharedDocument"></param>
    /// <param name="receiptMailTemplate"></param>
    /// <returns></returns>
    public Result SendSignDocument(AppUser currentUser, string bradefenNexusUrl, SharedDocument sharedDocument, ReceiptMailTemplateDTO receiptMailTemplate)
    {
        // Receipt id and kind must be set to load the receipt; the mail template DTO supplies the
        // recipients.
        Guard.NotNull(sharedDocument.ReceiptI3D, nameof(sharedDocument.ReceiptI3D));
        Guard.NotNull(sharedDocument.ReceiptKind, nameof(sharedDocument.ReceiptKind));
        Guard.NotNull(receiptMailTemplate, nameof(receiptMailTemplate));

        IReceiptBase receipt = GetReceiptByI3D(sharedDocument.ReceiptKind.Value, sharedDocument.ReceiptI3D.Value, new LoggedInUser(currentUser));
        MailTemplate mailTemplate = GetSignatureMailTemplate(receipt, currentUser?.Employee.I3D);

        string subject = ReplaceTextVariables(mailTemplate.Subject, receipt, currentUser);
        // The unprefixed subject stays in subject; only subjectWithPrefix is used for the mail.
        string subjectWithPrefix = subject;
        string emailSubjectPrefix = _appSettingsBL.GetSettings(AppSettingsConst.GlobalEmailPrefix).GetAwaiter().GetResult().GetString(AppSettingsConst.GlobalEmailPrefix);
        if (!string.IsNullOrWhiteSpace(emailSubjectPrefix))
        {
            subjectWithPrefix = emailSubjectPrefix.Trim() + " " + subjectWithPrefix.Trim();
        }

        // This link ends in /sign rather than /acceptance. The body gets only receipt variables
        // and the link, with no employee or text-module replacement.
        string url = bradefenNexusUrl + "/shareddocuments/" + sharedDocument.Token + "/sign";
        string body = ReplaceTextVariables(mailTemplate.Body, receipt, currentUser);
        body = new ReplacementBL().ReplaceVariables(body, new() { { "@@DokumentLink@@", url } });

        // The sender depends on the receipt kind. If no valid sender is found, the error is
        // returned before any mail is built.
        var mailSender = GetFittingMailSenderForSignatureMail(currentUser.Employee, sharedDocument.ReceiptKind!.Value);
        if (mailSender.Status != ResultStatus.Success)
        {
            return Result.FromResult(mailSender);
        }

        var mail = BradefenMailFactory.Instance.GetMail(Session);
        mail.From = new(mailSender.Data);
        // Recipients, CC and BCC come from the caller's DTO, not from the template.
        mail.To = new(receiptMailTemplate.EmailReceivers);
        mail.CC = new(receiptMailTemplate.EmailCC);
        mail.BCC = new(receiptMailTemplate.EmailBCC);
        mail.Subject = subjectWithPrefix;
        mail.Body = new(body);
        // The attachment collection is replaced with a new list here, whereas the acceptance path
        // appends to the existing items.
        mail.Attachments = new(mailTemplate.MailTemplateAttachments
            .Select(x => new System.Net.Mail.Attachment(new MemoryStream(x.FileData), x.Name))
            .ToList());
        Result result = mail.SendMail();

        // On a send error the method returns at once, so no log is written and the document state
        // stays unchanged.
        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        var log = new SharedDocumentLog
        {
            DocumentI3D = sharedDocument.DocumentI3D,
            Kind = SharedDocumentLogKind.EmailSent,
            Text = $"Mail wurde für die Signierung versendet",
            ReceiverMail = string.Join(", ", receiptMailTemplate.EmailReceivers),
            SharedDocumentKind = null,
            CreatedDate = DateTime.Now,
            CreatedByEmployeeI3D = currentUser.Employee.I3D,
            SharedDocumentI3D = sharedDocument.I3D
        };
        // The log records all receivers joined with ", " and links to the shared document. A
        // failed log write throws before the state is set to Signing.
        _sharedDocumentBL.CreateLog(log, new LoggedInUser(currentUser)).ThrowIfError();
        _sharedDocumentBL.SetStateForSharedDocument(sharedDocument.I3D, SharedDocumentState.Signing);

        return result;
    }

    /// <summary>
    /// The sender is chosen in order: the kind-specific configured address (or SignatureMailSender
    /// for other kinds), then the employee's address if that is blank. For example, an Offer with
    /// an empty OfferSenderEmailAddress and an employee address that passes IsMailAddress sends
    /// from the employee. If the chosen address does not pass IsMailAddress, an error with the
    /// ErrorMessage code is returned.
    /// </summary>
    private Result<string> GetFittingMailSenderForSignatureMail(Bradefen.Data.Entities.EmployeeArea.EmployeeCompact currentEmployee, BradefenObjectKindNumeric receiptKind)
    {
        string botMail = "";
        var mailSettings = new MailSettingsBL(Session).GetMailSettings();
        switch (receiptKind)
        {
            case BradefenObjectKindNumeric.Invoice:
                botMail = mailSettings.InvoiceAndCreditVouchersSenderEmailAddress;
                break;

            case BradefenObjectKindNumeric.Offer:
                botMail = mailSettings.OfferSenderEmailAddress;
                break;

            case BradefenObjectKindNumeric.Order:
                botMail = mailSettings.OrderSenderEmailAddress;
                break;

            case BradefenObjectKindNumeric.DeliveryAndPickupList:
                botMail = mailSettings.DeliveryAndPickupListSenderEmailAddress;
                break;

            default:
                // SignatureMailSender is the only setting coalesced to an empty string here; the
                // kind-specific ones are used as read.
                botMail = mailSettings.SignatureMailSender ?? "";
                break;
        }

        if (string.IsNullOrWhiteSpace(botMail))
        {
            botMail = currentEmployee.Email;
        }

        if (botMail.IsMailAddress())
        {
            return Result<string>.AsSuccess(botMail);
        }

        return Result<string>.AsError("Keine valide EMail bei den Standard Absender E-Mail Adressen und dem Mitarbeiter hinterlegt.", DefaultMessageCodes.ErrorMessage);
    }

    /// <summary>
    /// Produces text in the form "Last, First (LF)" for the log text.
    /// </summary>
    private string GetFullNameOfEmployeeCompact(Bradefen.Data.Entities.EmployeeArea.EmployeeCompact employeeCompact)
    {
        return $"{employeeCompact.LastName}, {employeeCompact.FirstName} ({employeeCompact.ShortSign})";
    }

    /// <summary>
    /// Receipts without an account get no freight article setting; otherwise the setting is looked
    /// up by the account id, passed as the customer id.
    /// </summary>
    private FreightArticleSetting? GetFreightArticleSetting(AppUser currentUser, IReceiptBase receiptBase)
    {
        var freightArticleSettingBL = new FreightArticleSettingBL(Session);
        (bool hasAccount, int accountI3D) = receiptBase.GetAccount();

        if (!hasAccount)
            return null;

        return freightArticleSettingBL.GetFreightArticleSettingByCustomerI3D(currentUser, accountI3D);
    }

    /// <summary>
    /// _alreadyLoadedAdditionalData is keyed by the receipt instance, so provision, barcode and
    /// timer data are filled at most once per receipt object. The key is added only after all three
    /// fills, so an exception in a fill leaves the receipt unmarked and a later call fills it
    /// again.
    /// </summary>
    private void FillReceiptWithAdditionalData(IReceiptBase receipt)
    {
        if (!_alreadyLoadedAdditionalData.TryGetValue(receipt, out object? alreadyLoaded))
        {
            _receiptProvisionBL.FillReceiptWithProvision(receipt);
            _receiptBarcodeBL.FillReceiptWithBarcodes(receipt);
            _receiptItemTimerBL.FillReceiptWithTimerI3Ds(receipt);

            _alreadyLoadedAdditionalData.Add(receipt, null);
        }
    }

    /// <summary>
    /// autoUpdateBranch recomputes the branch from the responsible employee; updateOnlyBranch stops
    /// after that. Otherwise a number is drawn, from template numbering when isTemplate is set and
    /// from the number group otherwise, with updateDatabase passed to GetNextNumber.
    /// </summary>
    private void UpdateBranchAndReceiptNumber(IReceiptBase receipt, bool isTemplate = false, bool updateDatabase = false, bool autoUpdateBranch = true, bool updateOnlyBranch = false)
    {
        if (autoUpdateBranch)
        {
            receipt.BranchI3D = GetBranchForNewReceipt(receipt);
        }

        if (updateOnlyBranch)
        {
            return;
        }

        // The number group kind is decided per receipt through the specific logics, so different
        // receipt types draw from different sequences.
        NumberGroupEnum numberGroupEnum = _specificLogics.Execute(receipt, f => f.GetNumberGroup(receipt));

        NumberGroup? numberGroup = null;

        // A null branch, or one that is zero or negative, falls back to the number group without a
        // branch.
        if (receipt.BranchI3D != null && receipt.BranchI3D.Value > 0)
        {
            var branch = _branchBL.GetBranchByID(receipt.BranchI3D.Value);

            numberGroup = _mandatoryBL.GetNumberGroup(numberGroupEnum, null, branch);
        }
        else
        {
            numberGroup = _mandatoryBL.GetNumberGroup(numberGroupEnum, null, null);
        }

        receipt.Number = isTemplate ? _receiptTemplateBL.GetNextReceiptTemplateNumber(receipt) : _numberGroupBL.GetNextNumber(numberGroupEnum, numberGroup, updateDatabase);
    }

    /// <summary>
    /// Gets the company group customer i3 d for receipt data.
    /// </summary>
    /// <param name="customerI3D">The customer i3 d.</param>
    /// <returns></returns>
    public int? GetCompanyGroupCustomerI3DForReceiptData(int customerI3D)
    {
        // The cache key combines the method name and the id, for example
        // "GetCompanyGroupCustomerI3DForReceiptData_1001", so repeated calls for the same id reuse
        // the cached value within the session.
        return Session.Advanced.Cache.GetOrAdd($"{nameof(GetCompanyGroupCustomerI3DForReceiptData)}_{customerI3D}", () =>
        {
            // The query finds the account by customer number. If the account uses company-group
            // settings for receipts, it returns the company group account's customer number;
            // otherwise it returns NULL.
            const string query = """

                                 SELECT IIF(A.UseSettingsFromCompanyGroupForReceipts = 1, ASACG.CustomerNumber, NULL)
                                 FROM dbo.cvw_AccountSearchAcc ASA
                                 INNER JOIN dbo.Accounts A ON A.I3D = ASA.AccountI3D
                                 INNER JOIN dbo.cvw_AccountSearchAcc ASACG ON ASACG.AccountI3D = A.CompanyGroupI3D
                                 WHERE ASA.CustomerNumber = @CustomerI3D
                                 """;

            return Session.Advanced.RawSqlAccess.ExecuteScalarTransactionSave<int?>(query, f =>
            {
                f.AddParameter("CustomerI3D", customerI3D);
            }).ThrowIfError();
        });
    }

    /// <summary>
    /// Customer receipts take their branch from the creator or the sales representative, depending
    /// on BranchOrigin. Supplier receipts always use the creator. Any other BranchOrigin value
    /// throws.
    /// </summary>
    private int? GetBranchForNewReceipt(IReceiptBase receipt)
    {
        int? employeeI3D = null;
        if (receipt is ICustomerReceiptBase customerReceiptBase)
        {
            employeeI3D = customerReceiptBase.BranchOrigin switch
            {
                BranchOrigin.CreatedBy => customerReceiptBase.CreatedByI3D,
                BranchOrigin.SalesRepresentative => customerReceiptBase.SalesRepresentativeI3D,
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        // The two type checks are independent, so a receipt implementing both interfaces ends up
        // with the supplier rule, because it is evaluated second.
        if (receipt is ISupplierReceiptBase supplierReceiptBase)
        {
            employeeI3D = supplierReceiptBase.BranchOrigin switch
            {
                BranchOrigin.CreatedBy or BranchOrigin.SalesRepresentative => supplierReceiptBase.CreatedByI3D,
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        // With no responsible employee, or an employee whose branch is null or 0, the receipt gets
        // no branch.
        if (!employeeI3D.HasValue)
            return null;

        var empl = _employeeBL.GetEmployeeCompactById(employeeI3D.Value);

        if (empl.BranchI3D == null || empl.BranchI3D == 0)
            return null;

        return empl.BranchI3D.Value;
    }
}
