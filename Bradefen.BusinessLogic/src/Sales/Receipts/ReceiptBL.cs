/*
 * Holds the shared state of the receipt business-logic class: one readonly reference per
 * collaborating business-logic object, plus a generic data-access object for asset reasons, which
 * the other parts of this partial class can call into. The constructor passes the DAO session to
 * BaseBL, then builds every collaborator against the inherited Session, so they all work on the
 * same session as this object. Because the fields are readonly, they are fixed once the
 * constructor finishes. Nothing here runs receipt logic itself; it only wires the dependencies.
 */
using Bradefen.BusinessLogic.Accounts;
using Bradefen.BusinessLogic.Accounts.Activities;
using Bradefen.BusinessLogic.Accounts.PrintOptions;
using Bradefen.BusinessLogic.Administration;
using Bradefen.BusinessLogic.Administration.Company;
using Bradefen.BusinessLogic.Administration.Documents.ReceiptComments;
using Bradefen.BusinessLogic.Administration.FileManagement;
using Bradefen.BusinessLogic.Administration.Mandatory;
using Bradefen.BusinessLogic.Administration.Masterdata;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.CountryArea;
using Bradefen.BusinessLogic.Customizations.CustomTables;
using Bradefen.BusinessLogic.DataExchange.BookKeeping;
using Bradefen.BusinessLogic.EmployeeArea;
using Bradefen.BusinessLogic.Mail.Templates;
using Bradefen.BusinessLogic.ReportEngine;
using Bradefen.BusinessLogic.Sales.Customers;
using Bradefen.BusinessLogic.Sales.Customers.Addresses;
using Bradefen.BusinessLogic.Sales.Customers.CrmProjects;
using Bradefen.BusinessLogic.Sales.Receipts.ContractLists;
using Bradefen.BusinessLogic.Sales.Receipts.DeliveryLists;
using Bradefen.BusinessLogic.Sales.Receipts.Internal;
using Bradefen.BusinessLogic.Sales.Receipts.Projects;
using Bradefen.BusinessLogic.Sales.Support;
using Bradefen.BusinessLogic.ToDoArea;
using Bradefen.BusinessLogic.Warehousing;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Sales.CustomerAssets.Shared;
using Bradefen.BusinessLogic.Sales.CustomerAssets.Contracts;

namespace Bradefen.BusinessLogic.Sales.Receipts
{
    /// <summary>
    /// Operations for receipts
    /// </summary>
    public partial class ReceiptBL : BaseBL
    {
        /// <summary>
        /// All fields below are readonly and assigned only in the constructor. Because the class is
        /// partial, members declared in its other parts see these same references and cannot
        /// replace them after construction.
        /// </summary>
        private readonly SpecificLogics _specificLogics;

        private readonly NumberGroupBL _numberGroupBL;

        private readonly EmployeeBL _employeeBL;

        private readonly MandatoryBL _mandatoryBL;

        private readonly BranchBL _branchBL;

        private readonly AppSettingsBL _appSettingsBL;

        private readonly CustomerBL _customerBL;

        private readonly AddressBL _addressBL;

        private readonly ContactPersonBL _contactPersonBL;

        private readonly CountryBL _countryBL;

        private readonly AssetConditionBL _assetConditionBL;

        private readonly AssetConditionTextReplacementBL _assetConditionTextReplacementBL;

        private readonly ReceiptCostCenterAndCostObjectBL _receiptCostCenterAndCostObjectBL;

        private readonly DirectoryBL _directoryBL;

        private readonly ArticleBL _articleBL;

        /// <summary>
        /// Unlike the neighbouring fields, this is a data-access object rather than a
        /// business-logic class. Both the DAO type and the entity type are written with fully
        /// qualified names, and the instance comes from the session in the constructor rather than
        /// from new.
        /// </summary>
        private readonly Bradefen.DAO.GenericDAO<Bradefen.Data.Entities.Sales.CustomerAssets.Reason.AssetReason> _assetReasonDAO;

        private readonly ReceiptBarcodeBL _receiptBarcodeBL;

        /// <summary>
        /// The Internal prefix resolves against the enclosing namespace, so this type comes from
        /// Bradefen.BusinessLogic.Sales.Receipts.Internal, which is also imported by a using
        /// directive above.
        /// </summary>
        private readonly Internal.ReceiptArticleBookingBL _receiptArticleBookingBL;

        private readonly ReceiptPriceHelperBL _receiptPriceHelperBL;

        private readonly ReceiptItemSpecialArticleHelperBL _receiptItemSpecialArticleHelperBL;

        private readonly CustomTableBL _customTableBL;

        private readonly AutomaticallyCloseReceiptHelperBL _automaticallyCloseReceiptHelperBL;

        private readonly ToDoBL _toDoBL;

        private readonly ReportGroupBL _reportGroupBL;

        private readonly ReportDataBL _reportDataBL;

        private readonly ReceiptProjectLayoutItemBL _receiptProjectLayoutItemBL;

        private readonly TaxBL _taxBL;

        private readonly BookKeepingExportBL _bookKeepingExportBL;

        private readonly ReceiptAddressAndContactPersonHelperBL _receiptAddressAndContactPersonHelperBL;

        private readonly ReceiptItemAccountBL _receiptItemAccountBL;

        private readonly ReceiptItemPriceBL _receiptItemPriceBL;

        private readonly ReceiptContractHelperBL _receiptContractHelperBL;

        private readonly EmployeeArticleBL _employeeArticleBL;

        /// <summary>
        /// The helpdesk-related collaborators here and in the next few fields are kept as separate
        /// objects, each created from the same session.
        /// </summary>
        private readonly HelpdeskBL _helpdeskBL;

        private readonly HelpdeskSearchBL _helpdeskSearchBL;

        private readonly HelpdeskStatusBL _helpdeskStatusBL;

        private readonly HelpdeskTypeBL _helpdeskTypeBL;

        private readonly HelpdeskCategoryBL _helpdeskCategoryBL;

        private readonly ReceiptLogBL _receiptLogBL;

        private readonly ReceiptProvisionBL _receiptProvisionBL;

        private readonly ReceiptLayoutItemKindPdfHelperBL _receiptLayoutItemKindPdfHelperBL;

        private readonly ReceiptEsrBL _receiptEsrBL;

        private readonly ReceiptTemplateBL _receiptTemplateBL;

        private readonly AccountActivitiesBL _accountActivitiesBL;

        private readonly AccountBL _accountBL;

        /// <summary>
        /// The field is spelled _crmProjctBL, and code in the other parts of the class must use
        /// this exact spelling to reach the CrmProjectBL instance.
        /// </summary>
        private readonly CrmProjectBL _crmProjctBL;

        private readonly ReceiptItemTimerBL _receiptItemTimerBL;

        /// <summary>
        /// The field name and type name differ here, with a DocumentBL held in _documentsBL, so a
        /// search for the field by its type name will not match.
        /// </summary>
        private readonly DocumentBL _documentsBL;

        private readonly UsersBL _usersBL;

        private readonly HelpdeskTimerBL _helpdeskTimerBL;

        private readonly HelpdeskPatternBL _helpdeskPatternBL;

        private readonly ReceiptContractBL _receiptContractBL;

        private readonly ContractBL _contractBL;

        private readonly AccountPrintOptionsBL _accountPrintOptionsBL;

        private readonly AppSettingsGroupBL _appSettingsGroupBL;

        private readonly ReceiptProvisionSchemaBL _receiptProvisionSchemaBL;

        private readonly ReceiptCommentsBL _receiptCommentsBL;

        private readonly MailTemplateBL _mailTemplateBL;

        private readonly SharedDocumentBL _sharedDocumentBL;

        private readonly SpecialAgreementBL _specialAgreementBL;

        /// <summary>
        /// Named _deliveryListBL although its type is ReceiptDeliveryListBL, the same kind of
        /// name-to-type mismatch as _documentsBL.
        /// </summary>
        private readonly ReceiptDeliveryListBL _deliveryListBL;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="session">DAO session</param>
        public ReceiptBL(DAOSession session) : base(session)
        {
            // This body runs only after base(session) has completed, which is why it can read the
            // Session member inherited from BaseBL instead of the constructor parameter. Every
            // collaborator below is built from that inherited Session.
            _specificLogics = new SpecificLogics(Session);
            // Construction is eager: every collaborator is built up front, even ones a later call
            // may never use, and an exception from any of these constructors means no ReceiptBL
            // object is produced. Each new creates a fresh instance, so two ReceiptBL objects
            // never share collaborator instances.
            _numberGroupBL = new NumberGroupBL(Session);
            _employeeBL = new EmployeeBL(Session);
            _mandatoryBL = new MandatoryBL(Session);
            _branchBL = new BranchBL(Session);
            _appSettingsBL = new AppSettingsBL(Session);
            _customerBL = new CustomerBL(Session);
            _addressBL = new AddressBL(Session);
            _contactPersonBL = new ContactPersonBL(Session);
            _countryBL = new CountryBL(Session);
            _assetConditionBL = new AssetConditionBL(Session);
            _assetConditionTextReplacementBL = new AssetConditionTextReplacementBL(Session);
            _receiptCostCenterAndCostObjectBL = new ReceiptCostCenterAndCostObjectBL(Session);
            _directoryBL = new DirectoryBL(Session);
            _articleBL = new ArticleBL(Session);
            // The asset reason DAO is requested from the session instead of being constructed
            // here, so this field holds whatever instance GetGenericDAO returns for that entity
            // type.
            _assetReasonDAO = Session.GetGenericDAO<Bradefen.Data.Entities.Sales.CustomerAssets.Reason.AssetReason>();
            _receiptBarcodeBL = new ReceiptBarcodeBL(Session);
            _receiptArticleBookingBL = new Internal.ReceiptArticleBookingBL(Session);
            _receiptPriceHelperBL = new ReceiptPriceHelperBL(Session);
            _receiptItemSpecialArticleHelperBL = new ReceiptItemSpecialArticleHelperBL(Session);
            _customTableBL = new CustomTableBL(Session);
            _automaticallyCloseReceiptHelperBL = new AutomaticallyCloseReceiptHelperBL(Session);
            _toDoBL = new ToDoBL(Session);
            _reportGroupBL = new ReportGroupBL(Session);
            _reportDataBL = new ReportDataBL(Session);
            _receiptProjectLayoutItemBL = new ReceiptProjectLayoutItemBL(Session);
            _taxBL = new TaxBL(Session);
            _bookKeepingExportBL = new BookKeepingExportBL(Session);
            _receiptAddressAndContactPersonHelperBL = new ReceiptAddressAndContactPersonHelperBL(Session);
            _receiptItemAccountBL = new ReceiptItemAccountBL(Session);
            _receiptItemPriceBL = new ReceiptItemPriceBL(Session);
            _receiptContractHelperBL = new ReceiptContractHelperBL(Session);
            _employeeArticleBL = new EmployeeArticleBL(Session);
            // None of these assignments reads another field, only Session, so their relative order
            // has no effect visible in this code; the helpdesk group is simply created in
            // sequence.
            _helpdeskBL = new HelpdeskBL(Session);
            _helpdeskSearchBL = new HelpdeskSearchBL(Session);
            _helpdeskStatusBL = new HelpdeskStatusBL(Session);
            _helpdeskTypeBL = new HelpdeskTypeBL(Session);
            _helpdeskCategoryBL = new HelpdeskCategoryBL(Session);
            _receiptLogBL = new ReceiptLogBL(Session);
            _receiptProvisionBL = new ReceiptProvisionBL(Session);
            _receiptLayoutItemKindPdfHelperBL = new ReceiptLayoutItemKindPdfHelperBL(Session);
            _receiptEsrBL = new ReceiptEsrBL(Session);
            _receiptTemplateBL = new ReceiptTemplateBL(Session);
            _accountActivitiesBL = new AccountActivitiesBL(Session);
            _accountBL = new AccountBL(Session);
            _crmProjctBL = new CrmProjectBL(Session);
            _receiptItemTimerBL = new ReceiptItemTimerBL(Session);
            _documentsBL = new DocumentBL(Session);
            _usersBL = new UsersBL(Session);
            _helpdeskTimerBL = new HelpdeskTimerBL(Session);
            _helpdeskPatternBL = new HelpdeskPatternBL(Session);
            _receiptContractBL = new ReceiptContractBL(Session);
            _contractBL = new ContractBL(Session);
            _accountPrintOptionsBL = new AccountPrintOptionsBL(Session);
            _appSettingsGroupBL = new AppSettingsGroupBL(Session);
            _receiptProvisionSchemaBL = new ReceiptProvisionSchemaBL(Session);
            _receiptCommentsBL = new ReceiptCommentsBL(Session);
            _mailTemplateBL = new MailTemplateBL(Session);
            _sharedDocumentBL = new SharedDocumentBL(Session);
            _specialAgreementBL = new SpecialAgreementBL(Session);
            // This is the last assignment. A new readonly field added to this class needs its own
            // assignment in this constructor, or it stays null for every member in the other parts
            // of the class.
            _deliveryListBL = new ReceiptDeliveryListBL(Session);
        }
    }
}
