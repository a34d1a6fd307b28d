/*
 * Answers the shared receipt framework's per-kind questions for pickup-list receipts by
 * implementing IReceiptSpecificLogic. The constructor builds its helper BL objects on one
 * DAOSession. The members that touch data all go through that session or those helpers: loading,
 * filtering, locking, saving, versioning, forwarding history, text modules, rights, settings and
 * the mail sender. Most other members return fixed flags or nulls that turn shared receipt
 * features on or off for this kind. Features this kind does not take part in throw
 * NotSupportedException, among them variable date fields, delivery and preparation dates, intake,
 * credit limits, auto provision and purchase order numbers. Members that cast their IReceiptBase
 * argument to IReceiptPickupList expect a pickup-list receipt.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Bradefen.BusinessLogic.Administration.Company;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.Mail;
using Bradefen.BusinessLogic.Sales.CustomerAssets;
using Bradefen.BusinessLogic.Sales.Customers;
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults;
using Bradefen.BusinessLogic.Sales.Receipts.Internal;
using Bradefen.BusinessLogic.TextModuleArea;
using Bradefen.BusinessLogic.WebServices.Sales.Receipts.DataAndResults;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.DAO.NamedQueries;
using Bradefen.DAO.Repositories.Sales.Customers.Assets;
using Bradefen.DAO.Repositories.Sales.Receipts;
using Bradefen.DAO.Repositories.Sales.Receipts.PickupList;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.Entities.Sales.CustomerAssets.PickupLists;
using Bradefen.Data.Entities.Sales.Customers;
using Bradefen.Data.Entities.Sales.Receipts;
using Bradefen.Data.Entities.Sales.Receipts.Articles;
using Bradefen.Data.Entities.Sales.Receipts.PickupLists;
using Bradefen.Data.Entities.Sales.Receipts.Projects;
using Bradefen.Data.Entities.Sales.Support.HelpdeskTimerArea;
using Bradefen.Data.Entities.TextModuleArea;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Data.Entities.Warehousing.Barcode2;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ReportEngine;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.PickupLists;
using NHibernate;

namespace Bradefen.BusinessLogic.Sales.Receipts.PickupLists;

/// <summary>
/// Logic which is specific for the Pickup List Receipt <see cref="ReceiptPickupList"/>.
/// </summary>
public class PickupListSpecificLogic : IReceiptSpecificLogic
{
    /// <inheritdoc />
    public BradefenObjectKindNumeric TargetReceiptKind => BradefenObjectKindNumeric.AbholKopf;

    /// <summary>
    /// Shared by every data-touching member; the helpers below are built on this same session, so
    /// they read and write within it.
    /// </summary>
    private readonly DAOSession _session;
    /// <summary>
    /// Supplies the pickup-list salutation and agreement text modules.
    /// </summary>
    private readonly TextModuleBL _textModuleBL;
    /// <summary>
    /// Lock helper typed to PickupListLock, used by TryLockReceipt.
    /// </summary>
    private readonly AssetLockBL<PickupListLock> _lockBL;
    /// <summary>
    /// Provides the current user's rights list for the sell-price and create-receipt checks.
    /// </summary>
    private readonly AppRightsBL _appRightsBL;
    /// <summary>
    /// Its GetSettings is awaited synchronously with GetAwaiter().GetResult() by the members that
    /// read settings here.
    /// </summary>
    private readonly AppSettingsBL _appSettingsBL;
    /// <summary>
    /// Used only to resolve the customer detail that holds the pickup-list directory.
    /// </summary>
    private readonly CustomerBL _customerBL;
    /// <summary>
    /// Source of the default mail sender address.
    /// </summary>
    private readonly MailSettingsBL _mailSettings;

    /// <summary>
    /// Used to create a new object of type <see cref="PickupListSpecificLogic"/>.
    /// </summary>
    /// <param name="session">The session for accessing the database.</param>
    public PickupListSpecificLogic(DAOSession session)
    {
        // The session is checked before it is stored and handed to each helper below.
        Guard.NotNull(session, nameof(session));
        _session = session;
        // Each helper gets the same session instance, so all of them work in one unit of work with
        // this class.
        _textModuleBL = new TextModuleBL(_session);
        _lockBL = new AssetLockBL<PickupListLock>(_session);
        _appRightsBL = new AppRightsBL(_session);
        _appSettingsBL = new AppSettingsBL(_session);
        _customerBL = new CustomerBL(_session);
        _mailSettings = new MailSettingsBL(_session);
    }

    /// <inheritdoc />
    public void OnReceiptCreated(
        IReceiptBase receipt,
        CreateReceiptData data,
        CreateReceiptResultBuilder result)
    {
    }

    /// <inheritdoc />
    public NumberGroupEnum GetNumberGroup(IReceiptBase receipt)
    {
        // The receipt argument is not consulted; every pickup list takes the PickupList number
        // group.
        return NumberGroupEnum.PickupList;
    }

    /// <inheritdoc />
    public AppSettingsConst? GetDefaultReceiptConditionSetting()
    {
        // Names the app setting for the default pickup-list payment condition; the
        // customer-specific value comes from GetReceiptConditionI3D.
        return AppSettingsConst.DefaultCustomerPickupListPaymentCondition;
    }

    /// <inheritdoc />
    public int? GetReceiptConditionI3D(CustomerFinanceInfo customerFinanceInfo)
    {
        // The value is nullable and is returned as stored; a null customerFinanceInfo makes this
        // throw NullReferenceException.
        return customerFinanceInfo.PaymentConditionPickupListI3D;
    }

    /// <inheritdoc />
    public IReceiptBase GetReceiptByI3D(int receiptI3D)
    {
        // Loads by primary key through the generic DAO typed to the concrete ReceiptPickupList
        // entity.
        return _session.GetGenericDAO<ReceiptPickupList>().GetById(receiptI3D);
    }

    /// <inheritdoc />
    public IReceiptVersion GetReceiptVersionByI3D(int receiptI3D, int version)
    {
        // Versions are separate ReceiptPickupListVersion rows, matched on both the original
        // receipt's I3D and the version number.
        return _session.GetGenericDAO<ReceiptPickupListVersion>()
            .GetEntity(f => f.OriginalI3D == receiptI3D && f.Version == version);
    }

    /// <inheritdoc />
    public IList<IReceiptBase> GetReceipts(System.Linq.Expressions.Expression filter)
    {
        // Translates the caller's untyped filter into one usable on the ReceiptPickupList query; a
        // null result is treated as a filter of the wrong type.
        var filterExpression =
            ReceiptExpressionHelper.GetExpression<ReceiptPickupList, IReceiptPickupList>(filter);
        if (filterExpression == null)
        {
            throw new ArgumentException("The parameter 'filter' is of the wrong type.", nameof(filter));
        }

        // Where is applied to the query ahead of Cast and ToList, so the filter is part of the
        // query; ToList then materializes the matches as IReceiptBase.
        return _session.GetGenericDAO<ReceiptPickupList>().Query()
            .Where(filterExpression)
            .Cast<IReceiptBase>()
            .ToList();
    }

    /// <inheritdoc />
    public Result TryLockReceipt(int receiptI3D, AppUser appUser)
    {
        // Passes AbholKopf as the object kind, the same kind UnLockReceipt uses, so locking and
        // unlocking address one kind.
        return _lockBL.LockReceipt(receiptI3D, appUser, BradefenObjectKind.AbholKopf);
    }

    /// <inheritdoc />
    public Result UnLockReceipt(int receiptI3D, AppUser appUser, bool onlyIfLockedByCurrentUser)
    {
        // Releases with the same PickupListLock type and AbholKopf kind as TryLockReceipt;
        // onlyIfLockedByCurrentUser is handed through unchanged.
        var assetLockBL = new AssetLockBL<PickupListLock>(_session);
        return assetLockBL.UnLockReceipt(
            receiptI3D,
            appUser,
            onlyIfLockedByCurrentUser,
            BradefenObjectKind.AbholKopf);
    }

    /// <inheritdoc />
    public int? GetParentDirectoryForReceipts(IReceiptBase receipt)
    {
        // The cast requires a pickup-list receipt; any other IReceiptBase throws
        // InvalidCastException before the customer is loaded.
        var pickUpList = (IReceiptPickupList)receipt;
        var customer = _customerBL.GetCustomerDetail(pickUpList.CustomerI3D);

        // The result depends only on the receipt's customer and may be null when that customer has
        // no PickupListDirI3D.
        return customer.PickupListDirI3D;
    }

    #region Variable Date Field
    /// <inheritdoc />
    public bool IsVariableDateFieldActive()
    {
        // Variable date fields do not apply to pickup lists; this and the other three members of
        // this region throw instead of returning a flag.
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public bool IsVariableDateFieldNeeded()
    {
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public bool FillVariableDateFieldWithReceiptCreationDate()
    {
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public bool TakeoverVariableDateField()
    {
        throw new NotSupportedException();
    }
    #endregion

    /// <inheritdoc />
    public bool IsCostCenterNeeded()
    {
        // Every pickup list must carry a cost center.
        return true;
    }

    #region Article-Barcode
    /// <inheritdoc />
    public bool UpdatesStock()
    {
        // Stock is updated, not deferred (ReceiptWithDelayedUpdateStock returns false), in the
        // direction IncrementsStock reports as true.
        return true;
    }

    /// <inheritdoc />
    public bool ReceiptWithDelayedUpdateStock(IReceiptBase receipt)
    {
        return false;
    }

    /// <inheritdoc />
    public bool IncrementsStock()
    {
        return true;
    }

    /// <inheritdoc />
    public bool UpdatesIntake()
    {
        // Intake is not tracked for this kind, which is why UpdateIntake below throws.
        return false;
    }

    /// <inheritdoc />
    public Result UpdateIntake(IReceiptBase receipt, IReceiptBase previousReceiptVersion)
    {
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public void SetReceiptItemAsBooked(IReceiptItemBase item)
    {
    }

    /// <inheritdoc />
    public bool UserNeedsRightToMakeNegativeArticleBooking()
    {
        // Negative bookings need no special right and raise no warning for pickup lists.
        return false;
    }

    /// <inheritdoc />
    public bool WarnIfUserMakesNegativeArticleBooking()
    {
        return false;
    }

    /// <inheritdoc />
    public bool NeedsAllBarcodesForQuantity()
    {
        return true;
    }
    #endregion

    #region Delivery date and Preparation date
    /// <inheritdoc />
    public bool IsDeliveryDateNeeded()
    {
        // Delivery and preparation dates are not supported; all four members of this region throw
        // NotSupportedException.
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public bool FillDeliveryDateAutomatically()
    {
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public bool IsPreparationDateNeeded()
    {
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public bool FillPreparationDateAutomatically()
    {
        throw new NotSupportedException();
    }
    #endregion

    #region Closing and Opening of Receipts
    /// <inheritdoc />
    public bool UsesDefaultAutomaticallyCloseReceiptLogic()
    {
        // Closing follows the shared default logic, so the custom close hook below is not
        // implemented and throws.
        return true;
    }

    /// <inheritdoc />
    public bool CustomAutomaticallyCloseReceiptLogic(IReceiptBase receipt)
    {
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public bool ShouldCloseNewReceiptAutomatically(AssetCondition paymentCondition)
    {
        // A new pickup list is not closed on creation whatever its payment condition; afterwards
        // it may be closed automatically in any situation but never opened automatically.
        return false;
    }

    /// <inheritdoc />
    public bool CanBeAutomaticallyOpened(AutoCloseOrOpenSituation situation)
    {
        return false;
    }

    /// <inheritdoc />
    public bool CanBeAutomaticallyClosed(AutoCloseOrOpenSituation situation)
    {
        return true;
    }
    #endregion

    #region TextModules
    /// <inheritdoc />
    public TextModule GetSalutationTextModule(IReceiptBase receipt, AppUser currentUser)
    {
        // The text module is chosen per current user, customer and contact person; a receipt with
        // no contact person passes 0.
        var pickupList = (IReceiptPickupList)receipt;
        return _textModuleBL.GetPickupListSalutation(
            currentUser.I3D,
            pickupList.CustomerI3D,
            receipt.ContactPersonI3D ?? 0);
    }

    /// <inheritdoc />
    public TextModule GetAgreementTextModule(IReceiptBase receipt, AppUser currentUser)
    {
        // Same lookup as the salutation, for the agreement text module.
        var pickupList = (IReceiptPickupList)receipt;
        return _textModuleBL.GetPickupListAgreement(
            currentUser.I3D,
            pickupList.CustomerI3D,
            receipt.ContactPersonI3D ?? 0);
    }
    #endregion

    #region Other
    /// <inheritdoc />
    public bool CanInsertNewAndExternalArticles()
    {
        // Inserting new or external articles is refused for this kind.
        return false;
    }
    #endregion

    #region Forwarding From/Into
    /// <inheritdoc />
    public BradefenObjectKindNumeric[] CanBeForwardedFrom()
    {
        // AngebotKopf is the only kind a pickup list can be forwarded from.
        return new[] { BradefenObjectKindNumeric.AngebotKopf };
    }

    /// <inheritdoc />
    public BradefenObjectKindNumeric[] CanBeForwardedInto()
    {
        // The empty array means a pickup list cannot be forwarded into any kind;
        // TakeoverVATWhenForwarding throws and GetForwardedInto returns an empty list to match.
        return new BradefenObjectKindNumeric[]
        {
        };
    }

    /// <inheritdoc />
    public BradefenObjectKindNumeric[] CanBeForwardedIntoForUIOverwrite(ReceiptToForward receipt)
    {
        // Null rather than an array: no UI override of the forward targets is provided.
        return null;
    }

    /// <inheritdoc />
    public bool CanChangeItemQuantityAfterItemWasForwarded()
    {
        // Quantities of forwarded items are fixed, and items with zero quantity cannot be
        // forwarded from a pickup list.
        return false;
    }

    /// <inheritdoc />
    public bool CanForwardItemsFromThisReceiptWithZeroQuantity()
    {
        return false;
    }

    /// <inheritdoc />
    public ReceiptToDoDefinition[] CreatesToDosWithTypes()
    {
        // Null means no to-do definitions are created for this kind.
        return null;
    }
    #endregion

    /// <inheritdoc />
    public bool IsWeeeRequired()
    {
        return true;
    }

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public IList<ReceiptHistoryEntryRaw> GetForwardedFrom(int receiptI3D)
    {
        // The named query ForwardedPickupListReceiptHistory takes the receipt's I3D as an Int32
        // parameter named PickupListI3D; the name must match the parameter declared in that
        // NHibernate named query.
        var param = new NamedQueryParameter("PickupListI3D", receiptI3D, NHibernateUtil.Int32);
        var history = _session.Advanced.NamedQueryAccess<ReceiptHistoryEntryRaw>()
            .GetNamedQuery(NamedQueryEnums.Asset.ForwardedPickupListReceiptHistory, param);
        return history;
    }

    /// <inheritdoc />
    public IList<ReceiptHistoryEntryRaw> GetForwardedInto(int receiptI3D)
    {
        // Should never be called, as [AbholkopfKann_nach] would always be empty
        return new List<ReceiptHistoryEntryRaw>();
    }

    /// <inheritdoc />
    public AppSettingsConst GetReceiptReasonQmMessageSetting()
    {
        return AppSettingsConst.QmMessageConfirmationPopupPickupList;
    }

    /// <inheritdoc />
    public Result<int> SaveReceipt(IReceiptBase receipt)
    {
        // Saving is delegated to the pickup-list repository from the session, and its Result<int>
        // is returned unchanged; the cast throws InvalidCastException for any other receipt before
        // anything is saved.
        var repository = _session.GetDAO<SaveReceiptPickupListRepository>();
        return repository.SaveReceipt((IReceiptPickupList)receipt);
    }

    /// <inheritdoc />
    public void BeforeReceiptIsSaved(IReceiptBase receipt, IReceiptBase previousVersion, AppUser currentUser)
    {
    }

    /// <inheritdoc />
    public void AfterReceiptIsSaved(IReceiptBase receipt, AppUser currentUser)
    {
    }

    /// <inheritdoc />
    public void SaveReceiptAfterOriginUpdate(IReceiptBase receipt, List<IReceiptItemBase> itemsToUpdate)
    {
        // Origin updates are not supported for this kind.
        throw new NotSupportedException();
    }


    /// <inheritdoc />
    public AppSettingsConst? GetNewVersionUpdateDateSetting()
    {
        // Pickup lists have their own settings for the update date here and the update editor
        // below when a new version is made.
        return AppSettingsConst.NewPickupListVersionUpdateDate;
    }

    /// <inheritdoc />
    public void OnReceiptNewVersion(
        IReceiptBase receipt,
        CreateNewVersionData data,
        CreateNewVersionResultBuilder result,
        AppUser currentUser)
    {
        // A closed pickup list gets a message on the result builder and the method returns at
        // once; for any other state the result is left untouched.
        if (receipt.State == ReceiptState.Closed)
        {
            result.SetMessage(
                "Dieser Abholschein ist bereits abgeschlossen." +
                Environment.NewLine +
                "Es können keine Änderungen mehr vorgenommen werden.");

            return;
        }
    }

    /// <inheritdoc />
    public AppSettingsConst? GetNewVersionUpdateEditorSetting()
    {
        return AppSettingsConst.NewPickupListVersionUpdateEditor;
    }

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public bool CanBeExported()
    {
        return false;
    }

    #region Credit limit

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public bool TakesPlaceInLimitCalculation(IReceiptBase receipt)
    {
        // Pickup lists do not count toward a customer's credit limit, so GetUsedLimitAmount is not
        // implemented and throws.
        return false;
    }

    /// <inheritdoc />
    public decimal GetUsedLimitAmount(
        int customerI3D,
        CreditLimitCalculationKind limitCalculationKind)
    {
        throw new NotSupportedException();
    }

    #endregion

    /// <inheritdoc />
    public bool HasRightToChangePurchasePrice(AppUser currentUser)
    {
        // Any user may change the purchase price, while the sell price below needs a right.
        return true;
    }

    /// <inheritdoc />
    public bool HasRightToChangeSellPrice(AppUser currentUser)
    {
        // Looks for ChangeSellPriceInPickupLists by its numeric I3D in the current user's rights
        // list; an empty list yields false.
        return _appRightsBL.GetRightsFromCurrentUser(currentUser)
            .Any(f => f.I3D == (int)BradefenRights.ChangeSellPriceInPickupLists);
    }

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public string GetAlternativeReceiver(IReceiptBase receipt)
    {
        // Null means no alternative receiver; remembering one and the alternative-address question
        // are not supported and throw.
        return null;
    }

    /// <inheritdoc />
    public void RememberUsedAlternativeReceiver(IReceiptBase receipt)
    {
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public bool GetUsedAlternativeReceiver(IReceiptBase receipt)
    {
        return false;
    }

    /// <inheritdoc />
    public string GetAlternativeAddressQuestion()
    {
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public bool AlwaysTakeReceiverFromOriginReceipt()
    {
        // The receiver is taken over from the origin receipt in every case.
        return true;
    }

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public bool CanInsertArticlesThatAreNotDeliverable()
    {
        return true;
    }

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public string GetStartFreeTextForForwarding(IReceiptBase receipt)
    {
        // Null start and end texts mean no free text is added on forwarding, and the user is not
        // asked about it.
        return null;
    }

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public string GetEndFreeTextForForwarding(IReceiptBase receipt)
    {
        return null;
    }

    /// <inheritdoc />
    public bool AskUserBeforeInsertingFreeTextForForwarding()
    {
        return false;
    }

    #region Article position kinds

    /// <inheritdoc />
    public bool SupportsArticlePositionKindAlternative()
    {
        // No special position kinds are supported here; each GetArticlePositionKindFor member in
        // this region maps its kind to Normal.
        return false;
    }

    /// <inheritdoc />
    public ReceiptItemArticlePositionKind GetArticlePositionKindForAlternative()
    {
        return ReceiptItemArticlePositionKind.Normal;
    }

    /// <inheritdoc />
    public bool SupportsArticlePositionKindOptional()
    {
        return false;
    }

    /// <inheritdoc />
    public ReceiptItemArticlePositionKind GetArticlePositionKindForOptional()
    {
        return ReceiptItemArticlePositionKind.Normal;
    }

    /// <inheritdoc />
    public bool SupportsArticlePositionKindInformative()
    {
        return false;
    }

    /// <inheritdoc />
    public ReceiptItemArticlePositionKind GetArticlePositionKindForInformative()
    {
        return ReceiptItemArticlePositionKind.Normal;
    }

    /// <inheritdoc />
    public bool SupportsArticlePositionKindOnDemand()
    {
        return false;
    }

    /// <inheritdoc />
    public ReceiptItemArticlePositionKind GetArticlePositionKindForOnDemand()
    {
        return ReceiptItemArticlePositionKind.Normal;
    }

    /// <inheritdoc />
    public bool SupportsArticlePositionKindOnEffort()
    {
        return false;
    }

    /// <inheritdoc />
    public ReceiptItemArticlePositionKind GetArticlePositionKindForOnEffort()
    {
        return ReceiptItemArticlePositionKind.Normal;
    }

    /// <inheritdoc />
    public bool SupportsArticlePositionKindNoService()
    {
        return false;
    }

    /// <inheritdoc />
    public ReceiptItemArticlePositionKind GetArticlePositionKindForNoService()
    {
        return ReceiptItemArticlePositionKind.Normal;
    }

    /// <inheritdoc />
    public bool SupportsArticlePositionKindNoServiceOptional()
    {
        return false;
    }

    /// <inheritdoc />
    public ReceiptItemArticlePositionKind GetArticlePositionKindForNoServiceOptional()
    {
        return ReceiptItemArticlePositionKind.Normal;
    }

    #endregion

    #region Multiple Branches

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public bool SupportsMultipleBranches()
    {
        return false;
    }
    #endregion

    #region BrokerProvision

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public string GetProvisionPrefix()
    {
        // Fixed prefix for provision data of this receipt kind.
        return "Abhol";
    }

    /// <inheritdoc />
    public bool IsProvisionRequired()
    {
        // Reads the ProvisionIsRequired flag by blocking on the async settings call; the setting
        // is fetched again on every call.
        return _appSettingsBL.GetSettings(AppSettingsConst.ProvisionIsRequired).GetAwaiter().GetResult()
            .GetBool(AppSettingsConst.ProvisionIsRequired);
    }

    /// <inheritdoc />
    public bool AutoProvisionForNewReceipts()
    {
        // No provision is set automatically on new pickup lists, and the employee and share
        // lookups below throw.
        return false;
    }

    /// <inheritdoc />
    public int? GetEmployeeForAutoProvision(IReceiptWithProvision receiptWithProvision)
    {
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public decimal GetAutoProvisionShare()
    {
        throw new NotSupportedException();
    }

    #endregion

    #region Right billing time

    /// <inheritdoc />
    public IList<RevertContractBillingTime> GetContractsWithRevertableBillingTime(IReceiptBase receipt)
    {
        // Null: no contract billing times can be reverted through a pickup list.
        return null;
    }

    #endregion

    #region Receipt permissions

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:")]
    public bool ShowArticleHintText(Article article)
    {
        // Tests one bit of the article's hint flags and ignores the others: HintValue 0x13 gives
        // 0x13 & 0x10 = 0x10, so the hint shows; 0x0F gives 0, so it does not.
        return (article.HintValue & 0x10) == 0x10;
    }

    /// <inheritdoc />
    public bool HasRightToCreateANewReceipt(AppUser currentUser)
    {
        // The create rights come from the user's rights list, matched by numeric I3D; the edit
        // rights below use AppUser.HasUserRight instead.
        var rights = _appRightsBL.GetRightsFromCurrentUser(currentUser);
        return rights.Any(x => x.I3D == (int)BradefenRights.CreateANewPickUpList);
    }

    /// <inheritdoc />
    public bool HasRightToCreateANewReceiptOnlyOwnBranch(AppUser currentUser)
    {
        var rights = _appRightsBL.GetRightsFromCurrentUser(currentUser);
        // Same lookup as above for the right limited to the user's own branch.
        return rights.Any(x => x.I3D == (int)BradefenRights.CreatePickUpListForOwnBranch);
    }

    /// <inheritdoc />
    public bool HasRightToEditReceipt(AppUser currentUser)
    {
        return currentUser.HasUserRight(BradefenRights.ChangePickUpList);
    }

    /// <inheritdoc />
    public bool HasRightToEditReceiptOnlyOwnBranch(AppUser currentUser)
    {
        // Edit right limited to the user's own branch, checked on the user object as in
        // HasRightToEditReceipt.
        return currentUser.HasUserRight(BradefenRights.ChangePickUpListOwn);
    }

    #endregion

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:")]
    public bool CreatesAccountActivities()
    {
        return true;
    }

    #region RevisionReceiptVersioning

    /// <inheritdoc />
    public void SaveReceiptVersion(IReceiptBase newVersion, IReceiptBase previousVersion)
    {
        // The version is recorded through the asset-head DAO from the new receipt's kind and I3D
        // alone.
        var assetHeadDao = _session.GetDAO<AssetHeadDAO>();
        assetHeadDao.SaveAssetVersion(newVersion.ReceiptKind, newVersion.I3D);
    }

    #endregion

    #region WebServices

    /// <inheritdoc />
    public bool PurchaseOrderNumberIsRequired()
    {
        // Purchase order numbers and their duplicate check are not supported for pickup lists.
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public IList<DuplicatePurchaseOrderNumberReceipt> QueryForPurchaseOrderNumberDuplicates(IReceiptBase receipt)
    {
        throw new NotSupportedException();
    }

    #endregion

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public ReceiptMailTemplateOverrides GetReceiptMailTemplateOverrides(IReceiptBase receipt)
    {
        // Null: no mail template overrides for this kind.
        return null;
    }

    /// <inheritdoc />
    public NamedQueryEnums.Asset GetReceiptItemTimerNamedQuery()
    {
        // Helpdesk timers cannot be linked to pickup-list items; both timer members throw.
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public bool SetTimerToPositionReference(HelpdeskTimer timer, int? positionI3D)
    {
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public bool CanInsertCustomerDiscountOnNewReceipt()
    {
        // A customer discount may be inserted on a new pickup list.
        return true;
    }

    #region Receipt address and contact person handling

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public AddressAndContactPersonOverrides GetNewReceiptAddressAndContactPersonOverrides(IReceiptBase receipt)
    {
        // Null: no address or contact-person overrides on new pickup lists.
        return null;
    }

    #endregion

    /// <inheritdoc />
    public bool IsUpdatePurchasePriceAtBookingAvailable()
    {
        // Pickup lists do not update purchase prices at booking or article sell dates.
        return false;
    }

    /// <inheritdoc />
    public bool UpdatesArticleSellDate()
    {
        return false;
    }

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public Result CanCreateReport(
        IReceiptBase receipt,
        IList<ReceiptProjectLayoutItem> layoutItems,
        ReportAction reportAction,
        ReportGroup reportGroup,
        ReportData report,
        AppUser currentUser)
    {
        // No pickup-list check blocks report creation; every request succeeds whatever layout,
        // action or user is passed.
        return Result.AsSuccess();
    }

    /// <inheritdoc />
    public bool TakeoverDeliveryDate()
    {
        return true;
    }

    /// <inheritdoc />
    public int? GetReceiptConditionI3D(AccountSupplier accountSupplier)
    {
        // Supplier conditions do not apply; this overload returns null for any supplier.
        return null;
    }

    /// <inheritdoc />
    public TakeoverVatMode TakeoverVATWhenForwarding()
    {
        // Matches CanBeForwardedInto returning an empty array.
        throw new NotSupportedException("A pickup-list can't be forwarded to anything.");
    }

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public DateTime GetDateTimeForVATCalculation(IReceiptBase receipt)
    {
        // VAT is calculated for the receipt's own date.
        return receipt.Date;
    }

    /// <inheritdoc />
    public bool NeverAutoUpdateTaxRateIfPositionHasOrigin()
    {
        return false;
    }

    /// <inheritdoc />
    public bool CheckExternalInvoiceNumberDuplicates()
    {
        // External invoice numbers are not checked, so the duplicate query below throws.
        return false;
    }

    /// <inheritdoc />
    public ExternalInvoiceNumberInUse QueryForExternalInvoiceNumberDuplicates(IReceiptBase receipt)
    {
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public IEnumerable<Tuple<BradefenObjectKindNumeric, int?>> GetBarcodePreviousReceipts(BarCode2 barcode)
    {
        // An iterator that ends at once: enumeration yields an empty sequence, never null, for any
        // barcode.
        yield break;
    }

    /// <inheritdoc />
    public bool ShowErrorIfNeededMandateIsMissing()
    {
        // Mandate handling is not supported for pickup lists; both mandate members throw.
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public bool UseDefaultMandatIfMissingWhenForwarding()
    {
        throw new NotSupportedException();
    }

    #region Overwrite receipt states for single users

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public bool CanChangeEditor(AppUser currentUser)
    {
        // Any user may change the editor; adviser 1 and adviser 2 each need their own right.
        return true;
    }

    /// <inheritdoc />
    public bool CanChangeAdviser1(AppUser currentUser)
    {
        return currentUser.HasUserRight(BradefenRights.CanChangeAdviser1InPickupLists);
    }

    /// <inheritdoc />
    public bool CanChangeAdviser2(AppUser currentUser)
    {
        return currentUser.HasUserRight(BradefenRights.ChangeAdvisor);
    }

    #endregion

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public bool CanAddFreightArticle()
    {
        return false;
    }

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public int? GetReminderDateDayOffset()
    {
        // Null offset: no reminder date is computed, and the base kind below throws.
        return null;
    }

    /// <inheritdoc />
    public BaseReminderDateKind GetBaseReminderDateKind()
    {
        throw new NotSupportedException();
    }

    /// <inheritdoc />
    public int? BlockNewReceiptsDunningLevel(int customerOrSupplierI3D)
    {
        // Null: no dunning level blocks new pickup lists.
        return null;
    }

    /// <inheritdoc />
    public string GetDefaultMailSender()
    {
        // Reads DeliveryAndPickupListSenderEmailAddress; the mail settings are fetched on every
        // call.
        return _mailSettings.GetMailSettings().DeliveryAndPickupListSenderEmailAddress;
    }

    /// <inheritdoc />
    public bool AllowNullPaymentCondition(IReceiptBase receipt)
    {
        // Neither a payment nor a delivery condition may be null on a pickup list.
        return false;
    }

    /// <inheritdoc />
    public bool AllowNullDeliveryCondition(IReceiptBase receipt)
    {
        return false;
    }

    /// <inheritdoc />
    public int? GetTodoSettingForReceiptTodo(IReceiptBase receipt)
    {
        // Blocks on the async settings read and returns the AllAssetToDoEditorType value, which
        // may be null and does not depend on the receipt.
        var settings = _appSettingsBL.GetSettings(AppSettingsConst.AllAssetToDoEditorType).GetAwaiter().GetResult();
        return settings.GetInt(AppSettingsConst.AllAssetToDoEditorType);
    }

    /// <inheritdoc />
    [SuppressMessage("Performance", "CA1822:Diese Member als statisch markieren")]
    public bool ConsiderBalanceItemAsAlwaysFinished()
    {
        // Balance items are not treated as always finished for this kind.
        return false;
    }

    ///<inheritdoc />
    public void ChangeTaskPrioritiesIfNeeded(IReceiptBase receipt, IReceiptBase previousVersionBase, SaveReceiptData data, SaveReceiptResultBuilder result)
    {
    }
}
