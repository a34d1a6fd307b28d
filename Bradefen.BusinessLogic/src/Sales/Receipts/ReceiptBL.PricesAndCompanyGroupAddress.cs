/*
 * Three helpers of the receipt business logic. GetRecentPrices loads the articles behind a list of
 * receipt items in one query and computes a purchase base price for each item inside a
 * price-calculation cache scope. GetOrCreateCustomerCompanyGroupAddress runs three local functions
 * in a fixed order: it finds or creates an account address, finds or creates a contact under that
 * address, and then writes the receiver text and the address and contact references onto the
 * receipt. GetPriceFromPreviousVersionOrOrigin reads a price from the item's previous receipt
 * version, then from its origin receipt item, and finally from the item itself.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using Bradefen.BusinessLogic.Generic;
using Bradefen.BusinessLogic.WebServices.Accounts;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Sales.Receipts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.BusinessLogic.Sales.Receipts
{
	/// <summary>
	/// Business Logic class of all shared methods of all receipt kinds
	/// </summary>
	public partial class ReceiptBL : BaseBL
	{
		#region GetRecentPrices

		/// <summary>
		/// Returns one tuple per item whose article could be loaded; items without ArticleI3D or
		/// whose article is not found are left out, so the result can be shorter than receiptItems.
		/// </summary>
		private List<(int receiptItemI3D, decimal purchasePrice, bool usePurchasePriceAsIs)> GetRecentPrices(List<ICustomerReceiptItemBase> receiptItems)
		{
			List<int> articleI3Ds = receiptItems
				.Where(f => f.ArticleI3D.HasValue)
				.Select(f => f.ArticleI3D.Value)
				.Distinct()
				.ToList();

			// No articles means no query and no cache scope; the caller gets an empty list.
			if (articleI3Ds.Count == 0)
			{
				return new List<(int receiptItemI3D, decimal purchasePrice, bool usePurchasePriceAsIs)>();
			}

			IList<Article> articles = _articleBL.GetArticles(f => articleI3Ds.Contains(f.I3D));

			// ToList runs inside the using block so every price is computed while the cache is
			// alive; a lazily evaluated query returned from here would run only after the scope
			// was disposed.
			using (_receiptItemPriceBL.CacheForPriceCalculation(articles))
			{
				return receiptItems
					.Select(f =>
					{
						Article article = articles.FirstOrDefault(d => d.I3D == f.ArticleI3D);

						if (article == null)
						{
							// The default tuple has Item1 of 0, which the following Where filter
							// removes.
							return default((int receiptItemI3D, decimal purchasePrice, bool usePurchasePriceAsIs));
						}

						// A null QuantityComplete is priced as quantity 0.
						decimal purchasePrice = _receiptItemPriceBL.GetPurchaseBasePrice(
							pricedArticle: article,
							warehouseI3D: f.WarehouseI3D,
							specialAgreementI3D: f.SpecialAgreementI3D,
							quantity: f.QuantityComplete.GetValueOrDefault()
						);

						// The third element carries the article's EkIsVk flag unchanged.
						return (f.I3D, purchasePrice, article.EkIsVk);
					})
					.Where(f => f.Item1 > 0)
					.ToList();
			}
		}

		#endregion GetRecentPrices

		#region GetOrCreateCustomerCompanyGroupAddress

		/// <summary>
		/// Returns true when either the address or the contact was newly created. accountI3D must
		/// have a value, and the address and contact must carry OldReferenceI3D values, or a .Value
		/// access throws InvalidOperationException.
		/// </summary>
		public (bool, AccountAddressDTO) GetOrCreateCustomerCompanyGroupAddress(
			Bradefen.Data.Entities.Administration.Logins.LoggedInUser currentUser,
			int? accountI3D,
			string zip,
			string city,
			string street,
			string department,
			int countryI3D,
			int? salutationI3D,
			string firstName,
			string lastName,
			string email,
			ReceiptAddressKind addressKind,
			ICustomerReceiptBase receipt,
			string receiverText,
			CustomerCompact customer)
		{
			AccountAddressDTO address;
			AccountAddressContactDTO contactPerson;

			bool newAddress;
			(newAddress, address) = GetOrCreateAddress();

			bool newContact;
			(newContact, contactPerson) = GetOrCreateContact(newAddress, address.OldReferenceI3D.Value);

			// Must run last because it reads the address and contactPerson assigned above.
			FormatReceiverText();

			return (newAddress || newContact, address);

			#region Ermittle Adresse

			(bool, AccountAddressDTO) GetOrCreateAddress()
			{
				var accountAddressQueryClient = new AccountAddressWebServiceBL(Session);

				// Closed addresses are searched too. Only an address with the same zip, city,
				// street, department and country and with all three print flags set is reused; an
				// otherwise equal address with any flag off leads to a new address.
				AccountAddressDTO existingAddress = accountAddressQueryClient.GetAccountAddresses(
						currentUser,
						new GetAccountAddressesFilter()
						{
							AccountI3Ds = new List<int> { accountI3D.Value },
							IncludeClosedAddresses = true,
						}
					)
					.ThrowIfError()
					.FirstOrDefault(f =>
						f.Zip == zip
						&& f.City == city
						&& f.Street == street
						&& f.Department == department
						&& f.CountryI3D == countryI3D
						&& f.PrintDepartment
						&& f.PrintAddressContact
						&& f.PrintName
					);

				if (existingAddress != null)
				{
					return (false, existingAddress);
				}

				// The new address gets the requested fields and all three print flags, so a later
				// call with the same values finds it through the search above.
				AccountAddressDTO createdAddress = accountAddressQueryClient.CreateNewAccountAddress(currentUser, accountI3D.Value, true).ThrowIfError();
				createdAddress.Zip = zip;
				createdAddress.City = city;
				createdAddress.Street = street;
				createdAddress.Department = department;
				createdAddress.CountryI3D = countryI3D;
				createdAddress.PrintDepartment = true;
				createdAddress.PrintAddressContact = true;
				createdAddress.PrintName = true;
				AccountAddressDTO savedAddress = accountAddressQueryClient.AccountSaveAddress(currentUser, createdAddress, true).ThrowIfError();
				// The saved address is passed to AccountDeleteAddress right after saving, and
				// savedAddress is still returned with true.
				accountAddressQueryClient.AccountDeleteAddress(currentUser, savedAddress.I3D, true).ThrowIfError();
				return (true, savedAddress);
			}

			#endregion Ermittle Adresse

			#region Ermittle Kontakt

			(bool, AccountAddressContactDTO) GetOrCreateContact(bool isNewAddress, int addressI3D)
			{
				var accountAddressContactQueryClient = new AccountAddressContactWebServiceBL(Session);

				// Matching uses exact equality on salutation, first name, last name and first
				// email, so a difference in letter case yields a new contact.
				AccountAddressContactDTO existingContact = accountAddressContactQueryClient.GetAccountAddressContacts(accountI3D.Value, addressI3D, true, true)
					.ThrowIfError()
					.FirstOrDefault(f => f.SalutationI3D == salutationI3D
						&& f.Firstname == firstName
						&& f.Lastname == lastName
						&& f.Email1 == email
					);

				if (existingContact != null)
				{
					return (false, existingContact);
				}

				#region Erstelle Kontakt

				AccountAddressContactDTO getAccountAddressContactForCompanyGroup = accountAddressContactQueryClient.CreateNewAccountAddressContact(currentUser, addressI3D, true)
					.ThrowIfError();

				// A new contact becomes the default only when its address was also created in this
				// call.
				getAccountAddressContactForCompanyGroup.IsDefault = isNewAddress;
				getAccountAddressContactForCompanyGroup.SalutationI3D = salutationI3D;
				getAccountAddressContactForCompanyGroup.Firstname = firstName;
				getAccountAddressContactForCompanyGroup.Lastname = lastName;
				getAccountAddressContactForCompanyGroup.Email1 = email;

				AccountAddressContactDTO accountAddressContactResult = accountAddressContactQueryClient.AccountSaveAddressContact(currentUser, getAccountAddressContactForCompanyGroup, true).ThrowIfError();
				return (true, accountAddressContactResult);

				#endregion Erstelle Kontakt
			}

			#endregion Ermittle Kontakt

			#region ReceiverText formatieren

			void FormatReceiverText()
			{
				// Each case casts the receipt to the matching alternative-address interface; a
				// receipt that does not implement it throws InvalidCastException.
				switch (addressKind)
				{
					case ReceiptAddressKind.Delivery:
						{
							var receiptAlternate = (IReceiptWithAlternativeDeliveryAddress)receipt;
							receiptAlternate.DeliveryAddress = receiverText;
							receiptAlternate.DeliveryAddressCustomerI3D = customer.I3D;
							receiptAlternate.DeliveryAddressAddressI3D = address.OldReferenceI3D.Value;
							receiptAlternate.DeliveryAddressContactPersonI3D = contactPerson.OldReferenceI3D.Value;
						}

						break;

					case ReceiptAddressKind.Invoice:
						{
							var receiptAlternate = (IReceiptWithAlternativeInvoiceAddress)receipt;
							receiptAlternate.InvoiceAddress = receiverText;
							receiptAlternate.InvoiceAddressCustomerI3D = customer.I3D;
							receiptAlternate.InvoiceAddressAddressI3D = address.OldReferenceI3D.Value;
							receiptAlternate.InvoiceAddressContactPersonI3D = contactPerson.OldReferenceI3D.Value;
						}
						break;

					case ReceiptAddressKind.Licensee:
						{
							var receiptAlternate = (IReceiptWithAlternativeLicenseeAddress)receipt;
							receiptAlternate.LicenseeAddress = receiverText;
							receiptAlternate.LicenseeAddressCustomerI3D = customer.I3D;
							receiptAlternate.LicenseeAddressAddressI3D = address.OldReferenceI3D.Value;
							receiptAlternate.LicenseeAddressContactPersonI3D = contactPerson.OldReferenceI3D.Value;
						}
						break;

					default:
						// Any address kind other than delivery, invoice or licensee is rejected.
						throw new Exception($"Invalid {nameof(ReceiptAddressKind)} of {addressKind}");
				}
			}

			#endregion ReceiverText formatieren
		}
		#endregion GetOrCreateCustomerCompanyGroupAddress

		#region GetPriceFromPreviousVersionOrOrigin

		/// <summary>
		/// Precedence is the previous version's item with the same I3D, then the origin receipt
		/// item, then receiptItemBase itself. previousReceiptVersion may be null, which skips the
		/// first step.
		/// </summary>
		private decimal? GetPriceFromPreviousVersionOrOrigin(IReceiptBase previousReceiptVersion, IReceiptItemBase receiptItemBase, Func<IReceiptItemBase, decimal?> priceSelector)
		{
			IReceiptItemBase previousItem = previousReceiptVersion?.GetReceiptItems().FirstOrDefault(f => f.I3D == receiptItemBase.I3D);

			if (previousItem != null)
			{
				return priceSelector(previousItem);
			}

			// All origin references must be set and the origin kind must map to a receipt kind; if
			// any is missing, the origin step is skipped.
			if (receiptItemBase is IReceiptItemWithOrigin itemWithOrigin
				&& itemWithOrigin.OriginReceiptI3D.HasValue
				&& itemWithOrigin.OriginKind.HasValue
				&& itemWithOrigin.OriginKind.Value.ToReceiptKind().HasValue
				&& itemWithOrigin.OriginReceiptItemI3D.HasValue)
			{
				BradefenObjectKindNumeric originReceiptKind = itemWithOrigin.OriginKind.Value.ToReceiptKind().Value;
				int originReceiptI3D = itemWithOrigin.OriginReceiptI3D.Value;
				int originReceiptItemI3D = itemWithOrigin.OriginReceiptItemI3D.Value;

				// The origin receipt is loaded with a default LoggedInUser.
				IReceiptBase originReceipt = GetReceiptByI3D(originReceiptKind, originReceiptI3D, default(LoggedInUser));
				IReceiptItemBase originItem = originReceipt?.GetReceiptItems().FirstOrDefault(f => f.I3D == originReceiptItemI3D);

				if (originItem != null)
				{
					return priceSelector(originItem);
				}
			}

			// Also reached when the origin receipt or its item cannot be found.
			return priceSelector(receiptItemBase);
		}

		#endregion GetPriceFromPreviousVersionOrOrigin
	}
}
