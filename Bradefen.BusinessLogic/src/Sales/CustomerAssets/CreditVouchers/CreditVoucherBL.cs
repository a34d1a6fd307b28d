using System;
using System.Linq.Expressions;
using Bradefen.BusinessLogic.Sales.CashBooks;
using Bradefen.BusinessLogic.Sales.CustomerAssets;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Sales.CustomerAssets.CreditVouchers;
using Bradefen.Data.Lists;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Sales.CustomerAssets.CreditVouchers;

namespace Bradefen.BusinessLogic.Sales.CustomerAssets.CreditVouchers
{
    /// <summary>
    /// Provides all functionality regarding credit vouchers.
    /// </summary>
    public class CreditVoucherBL : CustomerAssetExtendedBL<CreditVoucher, CreditVoucherItem>
    {
        internal CreditVoucherBL(DAOSession session)
            : base(session)
        {
        }

        /// <summary>
        /// Retrieves a specified credit voucher by its I3D.
        /// </summary>
        /// <returns>The retrieved credit voucher.</returns>
        /// <param name="creditVoucherI3D">The credit voucher I3D of the credit voucher to be retrieved.</param>
        public CreditVoucher GetCreditVoucherByI3D(int creditVoucherI3D)
        {
            return Session.GetGenericDAO<CreditVoucher>().GetById(creditVoucherI3D);
        }

        /// <summary>
        /// Creates a new credit voucher.
        /// </summary>
        /// <param name="currentUser">The current user.</param>
        /// <param name="customer">The associated customer.</param>
        /// <param name="addressI3D">The customers delivery or address I3D to be used, if <c>null</c> the customers address will be used.</param>
        /// <param name="contactI3D">The customers contact I3D to be used, if <c>null</c> the customers contact will be used.</param>
        /// <param name="createPreviewVersion">if set to <c>true</c> create only a preview for the counter of the credit voucher.</param>
        /// <returns>The created and saved credit voucher.</returns>
        protected override CreditVoucher GetNewAsset(AppUser currentUser, Data.Entities.CustomerArea.CustomerCompact customer, int? addressI3D = default, int? contactI3D = default, bool createPreviewVersion = false)
        {
            // The preview flag is passed on to the base, so a preview request only previews the
            // counter.
            var creditVoucher = base.GetNewAsset(currentUser, customer, addressI3D, contactI3D, createPreviewVersion);

            // A null from the base is passed straight back without setting the value flag.
            if (creditVoucher == null)
            {
                return creditVoucher;
            }

            creditVoucher.ValueCreditVoucher = true;

            return creditVoucher;
        }

        /// <summary>
        /// Locks a credit voucher and prevent editing by other users.
        /// </summary>
        /// <param name="appUser">The current user or <c>null</c> in case the lock is released.</param>
        /// <param name="asset">The credit voucher to be locked.</param>
        /// <returns>The lock result.</returns>
        protected override Result DoLockAsset(AppUser appUser, CreditVoucher asset)
        {
            // The first message is a format string whose {0} is filled with the name of the user
            // holding the lock; the second is used when the lock cannot be taken.
            return DoLockAsset<CreditVoucherLock>(appUser, asset, "Die Gutschrift wird von dem Benutzer {0} gesperrt.", "Eine Sperrung der Gutschrift war nicht möglich.");
        }

        /// <summary>
        /// Is called after the credit voucher has been stored.
        /// </summary>
        /// <param name="asset">The credit voucher to be stored.</param>
        /// <param name="currUser">The current user storing the credit voucher.</param>
        /// <returns>The operation result.</returns>
        protected override Result DoAfterStoreTrans(CreditVoucher asset, AppUser currUser)
        {
            var result = base.DoAfterStoreTrans(asset, currUser);

            // Only an error stops here; a warning from the base still lets the cash-book booking
            // run and is returned at the end.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // Only cash credit vouchers get a cash-book booking, using the gross price of the
            // voucher.
            if (asset.IsCashAsset)
            {
                var cashBookBookingBL = new CashBookBookingBL(Session);

                var bookingResult = cashBookBookingBL.UpdateCashBookBookingFromAsset(currUser, asset, asset.GrossPrice);
                // Any booking status other than success, including a warning, replaces the store
                // result.
                if (bookingResult.Status != ResultStatus.Success)
                {
                    return bookingResult;
                }
            }

            return result;
        }

        /// <summary>
        /// Closes a credit voucher.
        /// </summary>
        /// <param name="appUser">The current user executing the action.</param>
        /// <param name="asset">The credit voucher to be closed.</param>
        public void CloseCreditVoucher(AppUser appUser, CreditVoucher asset)
        {
            // The state is set before storing so the closed state is persisted by the normal store
            // path, including its after-store steps.
            asset.State = AssetState.Closed;

            StoreAsset(asset, appUser);
        }

        /// <summary>
        /// Gets a credit voucher as compact object.
        /// </summary>
        /// <param name="i3D">The I3D of the credit voucher.</param>
        /// <returns>The credit voucher.</returns>
        public CreditVoucherCompact GetCreditVoucherCompact(int i3D)
        {
            return Session.GetGenericDAO<CreditVoucherCompact>().GetById(i3D);
        }

        /// <summary>
        /// Gets the credit vouchers by the filter given.
        /// </summary>
        /// <param name="filter">The filter object</param>
        /// <param name="page">The page to be retrieved.</param>
        /// <param name="entriesPerPage">The entries per page.</param>
        /// <param name="currentUser">The current user.</param>
        /// <returns>The paged list of credit vouchers.</returns>
        public PagingList<CreditVoucherCompact> GetCreditVoucherByFilter(CustomerAssetFilter filter, int page, int entriesPerPage, LoggedInUser currentUser = null)
        {
            // A web account login may only page its own customer's vouchers; any other customer,
            // or no customer in the filter, yields an empty list instead of an error.
            if (currentUser != null && currentUser.IsWebAccountLogin)
            {
                // This reads filter before the null check below, so a web account login with a
                // null filter throws here.
                if (filter.CustomerI3D != currentUser.WebAccount.CustomerI3D)
                {
                    return new PagingList<CreditVoucherCompact>();
                }
            }

            // Page numbers start at 1; the offset below is (page - 1) * entriesPerPage.
            if (page <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(page));
            }

            if (entriesPerPage <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(entriesPerPage));
            }

            // A null filter returns null, not an empty list, for non web account callers.
            if (filter != null)
            {
                var filterExpression = CreateSearchCreditVoucherExpression(filter);

                var foundHits = Session.GetGenericDAO<CreditVoucherCompact>().GetCountOfRecords(filterExpression);
                // Rounds up: 25 hits at 10 per page gives 2 full pages plus 1 partial page, so 3
                // pages.
                var pages = foundHits / entriesPerPage;
                if (foundHits % entriesPerPage != 0)
                {
                    pages++;
                }

                // Sorted by date with the flag true; page 3 at 10 per page skips 20 records.
                var result = Session.GetGenericDAO<CreditVoucherCompact>().GetPageList(filterExpression, o => o.Date, true, (page - 1) * entriesPerPage, entriesPerPage);

                return new PagingList<CreditVoucherCompact>()
                {
                    Count = foundHits,
                    CurrentPage = page,
                    PageCount = pages,
                    Result = result
                };
            }

            return null;
        }

        private Expression<Func<CreditVoucherCompact, bool>> CreateSearchCreditVoucherExpression(CustomerAssetFilter filter)
        {
            // Starts from an always-true expression so each set criterion narrows the result with
            // AND; an empty filter matches every voucher.
            Expression<Func<CreditVoucherCompact, bool>> expr = f => true;

            if (filter.AssetI3D.HasValue)
            {
                expr = expr.And(f => f.I3D == filter.AssetI3D);
            }

            if (filter.CustomerI3D.HasValue)
            {
                expr = expr.And(f => f.CustomerI3D == filter.CustomerI3D);
            }

            if (filter.DateFrom.HasValue)
            {
                expr = expr.And(f => f.Date >= filter.DateFrom);
            }

            if (filter.DateTo.HasValue)
            {
                expr = expr.And(f => f.Date <= filter.DateTo);
            }

            if (filter.OnlyActive)
            {
                // Active means state Created only, so closed vouchers are excluded.
                expr = expr.And(f => f.State == AssetState.Created);
            }

            if (filter.Number.HasValue)
            {
                expr = expr.And(f => f.Number == filter.Number);
            }

            return expr;
        }
    }
}
