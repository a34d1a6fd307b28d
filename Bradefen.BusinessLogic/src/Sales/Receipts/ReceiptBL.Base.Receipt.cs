/*
 * Builds a new receipt of type TReceipt from one or more existing receipts. It loads each origin,
 * checks them, and returns early through a ForwardReceiptResultBuilder whenever a step reports an
 * error. It works out the customer or supplier, address and contact person, then creates the
 * receipt with CreateNewReceipt. Header fields are copied from the origins: a single origin is
 * usually copied as-is, and several origins are merged by joining, summing, picking the earliest
 * or latest, or keeping a value only when all origins agree. Items are then copied per origin, and
 * salutation and agreement items may be added. Finally the method picks the project layout items
 * to carry over (only the first Chart-kind item survives) and collects transferable custom
 * property values; the builder returns all of this.
 */
using Bradefen.BusinessLogic.Administration.Customization;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.Sales.Articles;
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults;
using Bradefen.BusinessLogic.WebServices.Sales.Receipts;
using Bradefen.BusinessLogic.WebServices.Sales.Receipts.Mandate;
using Bradefen.Common;
using Bradefen.Core;
using Bradefen.Data.DataSpecifications;
using Bradefen.Data.DataSpecifications.Base;
using Bradefen.Data.DataSpecifications.Fetch;
using Bradefen.Data.DataSpecifications.FetchQuery;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Customization;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Sales.Receipts;
using Bradefen.Data.Entities.Sales.Receipts.Articles;
using Bradefen.Data.Entities.Sales.Receipts.Projects;
using Bradefen.Data.Entities.Sales.Receipts.SupplierOrders;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts.Receipts;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Extensions;
using Bradefen.Interfaces.Maintenance;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.InsertReceipts;
using Bradefen.Interfaces.Sales.Receipts.SupplierInvoices;
using Bradefen.Interfaces.Sales.Receipts.SupplierOrders;
using Bradefen.Interfaces.Sales.Receipts.SupplierReceipts;
using Bradefen.Interfaces.Sales.Receipts.SupplierReceipts.Enums;
using Bradefen.Interfaces.Tickets;
using TaldaLia.Bradefen.Gateway.DataAccess.DataClasses;
using TaldaLia.Bradefen.WebServices.Entities.Core;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Mandate;
using TaldaLia.Falcon.API.Client.ApiAccessors;
using TaldaLia.Falcon.API.Client.Model.ReceiptRecurring;
using NHibernate;
using pdf7.PdfWriter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Guard = Bradefen.Core.Guard;

namespace Bradefen.BusinessLogic.Sales.Receipts
{
	public partial class ReceiptBL : BaseBL
	{
		#region Public methods

		/// <summary>
		/// Generic entry point: TReceipt and TReceiptItem set the kind of the new receipt and of
		/// its items. Every failure path returns builder.GetResult() with no receipt set, and so
		/// does the salutation/agreement dialog path. The only exception thrown directly is for
		/// origins that are neither customer nor supplier receipts. takeoverOptions,
		/// onlyTakeoverAvailableQuantity and ignoreDefaultContract are passed through unchanged to
		/// item and receipt creation.
		/// </summary>
		public Interfaces.BL.Result<ForwardReceiptResult> ForwardReceipt<TReceipt, TReceiptItem>(AppUser appUser, ForwardReceiptData data, IList<ReceiptToForward> originReceipts, IList<int> receiptProjectLayoutItemI3DsToForward, InsertReceiptTakeoverOptions takeoverOptions, bool onlyTakeoverAvailableQuantity, bool ignoreDefaultContract)
			where TReceipt : IReceiptBase, new()
			where TReceiptItem : IReceiptItemBase, new()
		{
			Guard.NotNull(appUser, nameof(appUser));
			Guard.NotNull(data, nameof(data));
			Guard.NotNullOrEmpty(originReceipts, nameof(originReceipts));

			ForwardReceiptResultBuilder builder = new ForwardReceiptResultBuilder();
			List<IReceiptBase> receiptsToForward = originReceipts.Select(f => GetReceiptByI3D(f.ReceiptKind, f.ReceiptI3D)).ToList();

			ValidateReceiptForwarding(typeof(TReceipt).GetReceiptKind(), data, builder, receiptsToForward);
			if (builder.HasError)
			{
				// Validation of the target kind against the loaded origins failed, so the method
				// stops before anything is changed.
				return builder.GetResult();
			}

			CheckForContractArticlesBeforeForwarding(data, builder, originReceipts, appUser);
			if (builder.HasError)
			{
				// Contract articles failed the check. This also returns before
				// ShutdownEventuallyWebOfferLinks runs, so web offer links are only processed once
				// both checks have passed.
				return builder.GetResult();
			}

			ShutdownEventuallyWebOfferLinks(originReceipts, appUser);

			int? contactPersonI3DToUse = data.ContactPersonI3DToUseForDifferentAddresses ?? receiptsToForward.First().ContactPersonI3D;
			int? addressToUse = contactPersonI3DToUse.HasValue ? _contactPersonBL.GetAddressFromContactPerson(contactPersonI3DToUse.Value) : null;
			int? customerOrSupplierI3DToUse = null;
			if (addressToUse.HasValue)
			{
				// TReceipt decides the direction: a supplier receipt kind resolves the address to
				// a supplier, anything else to a customer. For example, with no override in data,
				// the first origin's contact person gives an address, and that address gives the
				// customer I3D.
				customerOrSupplierI3DToUse = typeof(ISupplierReceiptBase).IsAssignableFrom(typeof(TReceipt)) ? _addressBL.GetSupplierI3DFromAddress(addressToUse.Value) : _addressBL.GetCustomerI3DFromAddress(addressToUse.Value);
			}
			if (!customerOrSupplierI3DToUse.HasValue)
			{
				// Fallback when no customer or supplier could be found through the contact person:
				// they are taken from the first origin, cast by its receipt interface.
				if (receiptsToForward.First() is not ICustomerReceiptBase customerReceipt)
				{
					if (receiptsToForward.First() is not ISupplierReceiptBase supplierReceiptBase)
					{
						// Raised as an exception rather than a builder error, so the caller gets
						// no Result for this case.
						throw new Exception("The receipt is neither an ICustomerReceiptBase nor a ISupplierReceiptBase this is not expected and not supported right now in ForwardReceipt.");
					}

					customerOrSupplierI3DToUse = supplierReceiptBase.SupplierI3D;
				}
				else
				{
					customerOrSupplierI3DToUse = customerReceipt.CustomerI3D;
				}

				// Address and contact person are reset to the first origin's values here. They
				// must belong to the customer or supplier just taken from that origin, which
				// replaces any address resolved from the override contact person.
				addressToUse = receiptsToForward.First().AddressI3D;
				contactPersonI3DToUse = receiptsToForward.First().ContactPersonI3D;
			}
			Result<CreateReceiptResult> createdReceiptObject = CreateNewReceipt<TReceipt, TReceiptItem>(new LoggedInUser(appUser), customerOrSupplierI3DToUse.GetValueOrDefault(0), data.CreateReceiptData, addressToUse, contactPersonI3DToUse, false, ignoreDefaultContract);
			builder.SetCreateReceiptResult(createdReceiptObject);
			if (builder.HasError)
			{
				// Errors from CreateNewReceipt are merged into the builder by
				// SetCreateReceiptResult, and no header copying happens if creation failed.
				return builder.GetResult();
			}

			bool alwaysTakeReceiverFromOriginReceipt = _specificLogics.Execute<bool>(createdReceiptObject.Data.Receipt, f => f.AlwaysTakeReceiverFromOriginReceipt());
			bool notUsingAlternativeReceiver = !_specificLogics.Execute<bool>(receiptsToForward.First(), f => f.GetUsedAlternativeReceiver(receiptsToForward.First()));
			if (alwaysTakeReceiverFromOriginReceipt || notUsingAlternativeReceiver)
			{
				// The receiver comes from the first origin in two cases: the new receipt's
				// specific logic requires it, or the first origin does not use an alternative
				// receiver. Otherwise the receiver set by CreateNewReceipt stays.
				createdReceiptObject.Data.Receipt.Receiver = receiptsToForward.First().Receiver;
			}

			createdReceiptObject.Data.Receipt.ExclusiveOfVAT = receiptsToForward.First().ExclusiveOfVAT;
			createdReceiptObject.Data.Receipt.CurrencyI3D = receiptsToForward.First().CurrencyI3D;
			createdReceiptObject.Data.Receipt.CurrencyFactor = receiptsToForward.First().CurrencyFactor;
			createdReceiptObject.Data.Receipt.CurrencyString = receiptsToForward.First().CurrencyString;
			createdReceiptObject.Data.Receipt.CountryI3D = receiptsToForward.First().CountryI3D;
			createdReceiptObject.Data.Receipt.BranchI3D = receiptsToForward.Count == 1 ? receiptsToForward.First().BranchI3D : createdReceiptObject.Data.Receipt.BranchI3D;
			createdReceiptObject.Data.Receipt.BranchOrigin = receiptsToForward.Count == 1 ? receiptsToForward.First().BranchOrigin : createdReceiptObject.Data.Receipt.BranchOrigin;

			if (!createdReceiptObject.Data.UsedOverridenAddressAndContactPerson)
			{
				// Contact data is copied only when there is exactly one origin and
				// CreateNewReceipt did not use an overridden address and contact person. With
				// several origins, the values from receipt creation remain.
				createdReceiptObject.Data.Receipt.Phone = receiptsToForward.Count == 1 ? receiptsToForward.First().Phone : createdReceiptObject.Data.Receipt.Phone;
				createdReceiptObject.Data.Receipt.Fax = receiptsToForward.Count == 1 ? receiptsToForward.First().Fax : createdReceiptObject.Data.Receipt.Fax;
				createdReceiptObject.Data.Receipt.ContactName = receiptsToForward.Count == 1 ? receiptsToForward.First().ContactName : createdReceiptObject.Data.Receipt.ContactName;
			}

			if (!createdReceiptObject.Data.UsedOverridenAddressAndContactPerson && !createdReceiptObject.Data.UsedOverridenEmailAddress)
			{
				// Email additionally stays untouched when an overridden email address was used,
				// even if the address itself was not overridden.
				createdReceiptObject.Data.Receipt.Email = receiptsToForward.Count == 1 ? receiptsToForward.First().Email : createdReceiptObject.Data.Receipt.Email;
			}

			if (!createdReceiptObject.Data.UsedOverridenAddressAndContactPerson)
			{
				// Postal fields follow the same rule as the contact data: they are copied from the
				// origin only for a single origin without an overridden address.
				createdReceiptObject.Data.Receipt.Street = receiptsToForward.Count == 1 ? receiptsToForward.First().Street : createdReceiptObject.Data.Receipt.Street;
				createdReceiptObject.Data.Receipt.HasPostOfficeBox = receiptsToForward.Count == 1 ? receiptsToForward.First().HasPostOfficeBox : createdReceiptObject.Data.Receipt.HasPostOfficeBox;
				createdReceiptObject.Data.Receipt.PostOfficeBox = receiptsToForward.Count == 1 ? receiptsToForward.First().PostOfficeBox : createdReceiptObject.Data.Receipt.PostOfficeBox;
				createdReceiptObject.Data.Receipt.Zip = receiptsToForward.Count == 1 ? receiptsToForward.First().Zip : createdReceiptObject.Data.Receipt.Zip;
				createdReceiptObject.Data.Receipt.City = receiptsToForward.Count == 1 ? receiptsToForward.First().City : createdReceiptObject.Data.Receipt.City;
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithFixableCurrencyFactor newReceipt && receiptsToForward.First() is IReceiptWithFixableCurrencyFactor origReceipt)
			{
				// Both the new receipt and the first origin must support a fixed currency factor.
				// If the first origin does not, the flag is left as created, even when later
				// origins support it.
				newReceipt.CurrencyFactorIsFixed = origReceipt.CurrencyFactorIsFixed;
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithCampaign newCampaignReceipt && receiptsToForward.OfType<IReceiptWithCampaign>().Any())
			{
				// Each optional-interface block from here on takes its value from the first origin
				// that implements the interface, which is not necessarily the first origin
				// overall.
				newCampaignReceipt.CampaignI3D = receiptsToForward.OfType<IReceiptWithCampaign>().First().CampaignI3D;
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithIsCash newIsCashReceipt && receiptsToForward.OfType<IReceiptWithIsCash>().Any())
			{
				// Cash flag from the first origin that supports it.
				newIsCashReceipt.IsCashAsset = receiptsToForward.OfType<IReceiptWithIsCash>().First().IsCashAsset;
			}

			if (createdReceiptObject.Data.Receipt is ICustomerReceiptBase newCustomerReceipt && receiptsToForward.OfType<ICustomerReceiptBase>().Any())
			{
				// Staff and cost assignments are copied only when exactly one origin is a customer
				// receipt. With more than one, the defaults from receipt creation are kept.
				if (receiptsToForward.OfType<ICustomerReceiptBase>().Count() == 1)
				{
					newCustomerReceipt.SalesRepresentativeI3D = receiptsToForward.OfType<ICustomerReceiptBase>().First().SalesRepresentativeI3D;
					newCustomerReceipt.OfficeStaffI3D = receiptsToForward.OfType<ICustomerReceiptBase>().First().OfficeStaffI3D;
					newCustomerReceipt.CostCenterI3D = receiptsToForward.OfType<ICustomerReceiptBase>().First().CostCenterI3D;
					newCustomerReceipt.CostObjectI3D = receiptsToForward.OfType<ICustomerReceiptBase>().First().CostObjectI3D;
				}
				// With one customer origin, its Information is copied unchanged. With several,
				// each non-blank entry is prefixed with that receipt's name and number, then all
				// are joined with ", ". For example, two origins with numbers 10 and 11 and texts
				// "A" and "B" give "<name> 10: A, <name> 11: B".
				newCustomerReceipt.Information = receiptsToForward.OfType<ICustomerReceiptBase>().Count() == 1 ? receiptsToForward.OfType<ICustomerReceiptBase>().First().Information : string.Join(", ", receiptsToForward.OfType<ICustomerReceiptBase>().Where(f => !string.IsNullOrWhiteSpace(f.Information)).Select(f => $"{((IReceiptBase)f).ReceiptKind.GetReceiptName(true)} {((IReceiptBase)f).Number}: {f.Information}"));
				// Show flag is true if any customer origin shows its information.
				newCustomerReceipt.ShowInformation = receiptsToForward.OfType<ICustomerReceiptBase>().Any(f => f.ShowInformation);
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithProjectNumber receiptWithProjectNumber && receiptsToForward.OfType<IReceiptWithProjectNumber>().Any())
			{
				// The single-origin test here uses receiptsToForward.Count, not the number of
				// origins with a project number. With several origins, values are trimmed, blanks
				// dropped and duplicates removed before joining: " P1", "P1 " and "P2" become "P1,
				// P2".
				receiptWithProjectNumber.ProjectNumber = receiptsToForward.Count == 1 ? receiptsToForward.OfType<IReceiptWithProjectNumber>().First().ProjectNumber : string.Join(", ", receiptsToForward.OfType<IReceiptWithProjectNumber>().Where(f => !string.IsNullOrWhiteSpace(f.ProjectNumber)).Select(f => f.ProjectNumber.Trim()).Distinct());
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithAdditionalText additionalTextReceipt && receiptsToForward.OfType<IReceiptWithAdditionalText>().Any())
			{
				// Same merge rule, but here the test counts only origins that carry additional
				// text.
				additionalTextReceipt.AdditionalText = receiptsToForward.OfType<IReceiptWithAdditionalText>().Count() == 1 ? receiptsToForward.OfType<IReceiptWithAdditionalText>().First().AdditionalText : string.Join(", ", receiptsToForward.OfType<IReceiptWithAdditionalText>().Where(f => !string.IsNullOrWhiteSpace(f.AdditionalText)).Select(f => f.AdditionalText.Trim()).Distinct());
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithPurchaseOrderNumber purchaseOrderNumber && receiptsToForward.OfType<IReceiptWithPurchaseOrderNumber>().Any())
			{
				// Purchase order numbers merge the same way: copied for one origin, otherwise
				// trimmed, de-duplicated and joined with ", ".
				purchaseOrderNumber.PurchaseOrderNumber = receiptsToForward.OfType<IReceiptWithPurchaseOrderNumber>().Count() == 1 ? receiptsToForward.OfType<IReceiptWithPurchaseOrderNumber>().First().PurchaseOrderNumber : string.Join(", ", receiptsToForward.OfType<IReceiptWithPurchaseOrderNumber>().Where(f => !string.IsNullOrWhiteSpace(f.PurchaseOrderNumber)).Select(f => f.PurchaseOrderNumber.Trim()).Distinct());
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithProvision receiptWithProvision && receiptsToForward.OfType<IReceiptWithProvision>().Any())
			{
				// Only origins with at least one provision entry take part. If there are none, the
				// flag below is false and the new receipt gets an empty provision list.
				List<IReceiptWithProvision> provisionReceipts = receiptsToForward.OfType<IReceiptWithProvision>().Where(f => f.Provision.Any()).ToList();
				bool forwardProvisionFromBaseReceipt = provisionReceipts.Any();

				// Every provision of every participating origin must have an equal entry (by
				// ProvisionsAreEqual) in every participating origin, including itself; a single
				// miss turns forwarding off. Example: A has {x} and B has {x, y}; y from B is not
				// in A, so nothing is forwarded.
				foreach (IReceiptWithProvision receipt in provisionReceipts)
				{
					foreach (ReceiptProvision receiptProvision in receipt.Provision)
					{
						foreach (IReceiptWithProvision compareReceipt in provisionReceipts)
						{
							if (!compareReceipt.Provision.Any(f => ReceiptProvision.ProvisionsAreEqual(f, receiptProvision)))
							{
								forwardProvisionFromBaseReceipt = false;
							}
						}
					}
				}

				// When all origins agree, the first one's entries are copied into new
				// ReceiptProvision objects, so the new receipt does not hold the origin's
				// instances. Otherwise an empty list replaces whatever provision the created
				// receipt had.
				receiptWithProvision.Provision = forwardProvisionFromBaseReceipt
					? provisionReceipts.First().Provision.Select(f => new ReceiptProvision()
					{
						Receiver = f.Receiver,
						EmployeeI3D = f.EmployeeI3D,
						FilterEmployeeI3D = f.FilterEmployeeI3D,
						SharePercentage = f.SharePercentage,
						ProvisionPercentage = f.ProvisionPercentage,
						Source = f.Source,
						SourceMaterialGroups = f.SourceMaterialGroups,
						Value = f.Value,
						Description = f.Description
					}).ToList()
					: new List<ReceiptProvision>();
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithUsedAlternativeDeliveryAddress usedAltDeliveryAddressReceipt && receiptsToForward.OfType<IReceiptWithUsedAlternativeDeliveryAddress>().Any())
			{
				// These Used flags are read by the alternative address blocks below, which is why
				// those blocks come later.
				usedAltDeliveryAddressReceipt.UsedAlternativeDeliveryAddress = receiptsToForward.OfType<IReceiptWithUsedAlternativeDeliveryAddress>().First().UsedAlternativeDeliveryAddress;
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithUsedAlternativeInvoiceAddress usedAltInvoiceAddressReceipt && receiptsToForward.OfType<IReceiptWithUsedAlternativeInvoiceAddress>().Any())
			{
				usedAltInvoiceAddressReceipt.UsedAlternativeInvoiceAddress = receiptsToForward.OfType<IReceiptWithUsedAlternativeInvoiceAddress>().First().UsedAlternativeInvoiceAddress;
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithPartialDelivery partialDeliveryReceipt && receiptsToForward.OfType<IReceiptWithPartialDelivery>().Any())
			{
				// Partial delivery is allowed if any origin allows it.
				partialDeliveryReceipt.IsPartialDeliveryPossible = receiptsToForward.OfType<IReceiptWithPartialDelivery>().Any(f => f.IsPartialDeliveryPossible);
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithLeasingAndService leasingAndServiceReceipt && receiptsToForward.OfType<IReceiptWithLeasingAndService>().Any())
			{
				// All leasing and service values come together from the first origin that has
				// them, so values from different origins are never mixed.
				IReceiptWithLeasingAndService leasingAndServiceReceiptByForward = receiptsToForward.OfType<IReceiptWithLeasingAndService>().First();
				leasingAndServiceReceipt.IsLeasingActive = leasingAndServiceReceiptByForward.IsLeasingActive;
				leasingAndServiceReceipt.LeasingFee = leasingAndServiceReceiptByForward.LeasingFee;
				leasingAndServiceReceipt.LeasingMonths = leasingAndServiceReceiptByForward.LeasingMonths;
				leasingAndServiceReceipt.LeasingRatePercent = leasingAndServiceReceiptByForward.LeasingRatePercent;
				leasingAndServiceReceipt.LeasingRatePerMonth = leasingAndServiceReceiptByForward.LeasingRatePerMonth;
				leasingAndServiceReceipt.IsServiceActive = leasingAndServiceReceiptByForward.IsServiceActive;
				leasingAndServiceReceipt.ServiceFee = leasingAndServiceReceiptByForward.ServiceFee;
				leasingAndServiceReceipt.ServiceMonths = leasingAndServiceReceiptByForward.ServiceMonths;
				leasingAndServiceReceipt.ServiceRatePercent = leasingAndServiceReceiptByForward.ServiceRatePercent;
				leasingAndServiceReceipt.ServiceRatePerMonth = leasingAndServiceReceiptByForward.ServiceRatePerMonth;
			}

			// Must be done AFTER we set the UsedAlternativeXX properties
			if (createdReceiptObject.Data.Receipt is IReceiptWithAlternativeDeliveryAddress altDeliveryAddressReceipt && receiptsToForward.OfType<IReceiptWithAlternativeDeliveryAddress>().Any())
			{
				// Resolves the user's selected delivery contact person to an address, customer and
				// compact customer. Each lookup is skipped, leaving null, when the step before
				// gave nothing.
				int? addressI3D = data.SelectedAlternativeDeliveryAddressContactPersonI3D.HasValue ? _contactPersonBL.GetAddressFromContactPerson(data.SelectedAlternativeDeliveryAddressContactPersonI3D.Value) : null;
				int? customerI3D = addressI3D.HasValue ? _addressBL.GetCustomerI3DFromAddress(addressI3D.Value) : null;
				CustomerCompact alternativeCustomer = customerI3D.HasValue ? _customerBL.GetCustomerCompactByID(customerI3D.Value) : null;
				// true only when exactly one origin has its own delivery customer. createNewEntry
				// is true when no contact person was selected or no customer could be found for
				// it.
				bool forwardAddressSettingsFromBaseReceipt = receiptsToForward.OfType<IReceiptWithAlternativeDeliveryAddress>().Count(f => f.DeliveryAddressCustomerI3D.HasValue) == 1;
				bool createNewEntry = !data.SelectedAlternativeDeliveryAddressContactPersonI3D.HasValue || alternativeCustomer == null;
				// An origin's address takes precedence over the user's selection. With origins A
				// (delivery customer set) and B (none), A's address is copied even if a contact
				// person was selected. The selection is used only when it resolves to a customer
				// and the count of origins with a delivery customer is zero or at least two.
				if (forwardAddressSettingsFromBaseReceipt || createNewEntry)
				{
					IReceiptWithAlternativeDeliveryAddress baseReceipt = receiptsToForward.OfType<IReceiptWithAlternativeDeliveryAddress>().FirstOrDefault(f => f.DeliveryAddressCustomerI3D.HasValue);
					// When no origin has a delivery customer, nothing is copied and the values
					// from receipt creation stay.
					if (baseReceipt is not null)
					{
						altDeliveryAddressReceipt.DeliveryAddress = baseReceipt.DeliveryAddress;
						altDeliveryAddressReceipt.DeliveryAddressAddressI3D = baseReceipt.DeliveryAddressAddressI3D;
						altDeliveryAddressReceipt.DeliveryAddressContactPersonI3D = baseReceipt.DeliveryAddressContactPersonI3D;
						altDeliveryAddressReceipt.DeliveryAddressCustomerI3D = baseReceipt.DeliveryAddressCustomerI3D;
						altDeliveryAddressReceipt.DeliveryAddressInformation = baseReceipt.DeliveryAddressInformation;
					}
				}
				else
				{
					// Reached only when alternativeCustomer was found, which means addressI3D has
					// a value. The receiver text is built from the selected customer, address and
					// contact person.
					altDeliveryAddressReceipt.DeliveryAddress = _receiptAddressAndContactPersonHelperBL.CreateReceiverText(false, alternativeCustomer.Name, addressI3D.Value, data.SelectedAlternativeDeliveryAddressContactPersonI3D);
					altDeliveryAddressReceipt.DeliveryAddressInformation = data.AlternativeDeliveryAddressInformation;

					altDeliveryAddressReceipt.DeliveryAddressCustomerI3D = customerI3D;
					altDeliveryAddressReceipt.DeliveryAddressAddressI3D = addressI3D;
					altDeliveryAddressReceipt.DeliveryAddressContactPersonI3D = data.SelectedAlternativeDeliveryAddressContactPersonI3D;
				}
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithAlternativeInvoiceAddress altInvoiceAddressReceipt && receiptsToForward.OfType<IReceiptWithAlternativeInvoiceAddress>().Any())
			{
				// Invoice address follows exactly the same precedence as the delivery address
				// above, using the invoice selection fields in data.
				int? addressI3D = data.SelectedAlternativeInvoiceAddressContactPersonI3D.HasValue ? _contactPersonBL.GetAddressFromContactPerson(data.SelectedAlternativeInvoiceAddressContactPersonI3D.Value) : null;
				int? customerI3D = addressI3D.HasValue ? _addressBL.GetCustomerI3DFromAddress(addressI3D.Value) : null;
				CustomerCompact alternativeCustomer = customerI3D.HasValue ? _customerBL.GetCustomerCompactByID(customerI3D.Value) : null;
				bool forwardAddressSettingsFromBaseReceipt = receiptsToForward.OfType<IReceiptWithAlternativeInvoiceAddress>().Count(f => f.InvoiceAddressCustomerI3D.HasValue) == 1;
				bool createNewEntry = !data.SelectedAlternativeInvoiceAddressContactPersonI3D.HasValue || alternativeCustomer == null;
				if (forwardAddressSettingsFromBaseReceipt || createNewEntry)
				{
					IReceiptWithAlternativeInvoiceAddress baseReceipt = receiptsToForward.OfType<IReceiptWithAlternativeInvoiceAddress>().FirstOrDefault(f => f.InvoiceAddressCustomerI3D.HasValue);
					if (baseReceipt is not null)
					{
						altInvoiceAddressReceipt.InvoiceAddress = baseReceipt.InvoiceAddress;
						altInvoiceAddressReceipt.InvoiceAddressAddressI3D = baseReceipt.InvoiceAddressAddressI3D;
						altInvoiceAddressReceipt.InvoiceAddressContactPersonI3D = baseReceipt.InvoiceAddressContactPersonI3D;
						altInvoiceAddressReceipt.InvoiceAddressCustomerI3D = baseReceipt.InvoiceAddressCustomerI3D;
						altInvoiceAddressReceipt.InvoiceAddressInformation = baseReceipt.InvoiceAddressInformation;
					}
				}
				else
				{
					// Selection branch for the invoice address: the text, information and I3Ds all
					// come from the user's choice in data.
					altInvoiceAddressReceipt.InvoiceAddress = _receiptAddressAndContactPersonHelperBL.CreateReceiverText(false, alternativeCustomer?.Name, addressI3D, data.SelectedAlternativeInvoiceAddressContactPersonI3D);
					altInvoiceAddressReceipt.InvoiceAddressInformation = data.AlternativeInvoiceAddressInformation;

					altInvoiceAddressReceipt.InvoiceAddressCustomerI3D = customerI3D;
					altInvoiceAddressReceipt.InvoiceAddressAddressI3D = addressI3D;
					altInvoiceAddressReceipt.InvoiceAddressContactPersonI3D = data.SelectedAlternativeInvoiceAddressContactPersonI3D;
				}
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithAlternativeLicenseeAddress altLicenseeAddressReceipt && receiptsToForward.OfType<IReceiptWithAlternativeLicenseeAddress>().Any())
			{
				// Licensee address follows the same precedence again, using the licensee selection
				// fields.
				int? addressI3D = data.SelectedAlternativeLicenseeAddressContactPersonI3D.HasValue ? _contactPersonBL.GetAddressFromContactPerson(data.SelectedAlternativeLicenseeAddressContactPersonI3D.Value) : null;
				int? customerI3D = addressI3D.HasValue ? _addressBL.GetCustomerI3DFromAddress(addressI3D.Value) : null;
				CustomerCompact alternativeCustomer = customerI3D.HasValue ? _customerBL.GetCustomerCompactByID(customerI3D.Value) : null;
				bool forwardAddressSettingsFromBaseReceipt = receiptsToForward.OfType<IReceiptWithAlternativeLicenseeAddress>().Count(f => f.LicenseeAddressCustomerI3D.HasValue) == 1;
				bool createNewEntry = !data.SelectedAlternativeLicenseeAddressContactPersonI3D.HasValue || alternativeCustomer == null;
				if (forwardAddressSettingsFromBaseReceipt || createNewEntry)
				{
					IReceiptWithAlternativeLicenseeAddress baseReceipt = receiptsToForward.OfType<IReceiptWithAlternativeLicenseeAddress>().FirstOrDefault(f => f.LicenseeAddressCustomerI3D.HasValue);
					if (baseReceipt is not null)
					{
						altLicenseeAddressReceipt.LicenseeAddress = baseReceipt.LicenseeAddress;
						altLicenseeAddressReceipt.LicenseeAddressAddressI3D = baseReceipt.LicenseeAddressAddressI3D;
						altLicenseeAddressReceipt.LicenseeAddressContactPersonI3D = baseReceipt.LicenseeAddressContactPersonI3D;
						altLicenseeAddressReceipt.LicenseeAddressCustomerI3D = baseReceipt.LicenseeAddressCustomerI3D;
						altLicenseeAddressReceipt.LicenseeAddressInformation = baseReceipt.LicenseeAddressInformation;
					}
				}
				else
				{
					// Selection branch for the licensee address, built like the delivery one from
					// the resolved customer, address and contact person.
					altLicenseeAddressReceipt.LicenseeAddress = _receiptAddressAndContactPersonHelperBL.CreateReceiverText(false, alternativeCustomer.Name, addressI3D.Value, data.SelectedAlternativeLicenseeAddressContactPersonI3D);
					altLicenseeAddressReceipt.LicenseeAddressInformation = data.AlternativeLicenseeAddressInformation;

					altLicenseeAddressReceipt.LicenseeAddressCustomerI3D = customerI3D;
					altLicenseeAddressReceipt.LicenseeAddressAddressI3D = addressI3D;
					altLicenseeAddressReceipt.LicenseeAddressContactPersonI3D = data.SelectedAlternativeLicenseeAddressContactPersonI3D;
				}
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithContract contractReceipt && receiptsToForward.OfType<IReceiptWithContract>().Any())
			{
				// The contract is set only when the origins that have one share a single distinct
				// contract. For example, 7, 7 and none give 7; 7 and 8 leave the created receipt's
				// contract unchanged.
				List<int> contractI3Ds = receiptsToForward.OfType<IReceiptWithContract>().Where(f => f.ContractI3D.HasValue).Select(f => f.ContractI3D.Value).Distinct().ToList();
				if (contractI3Ds.Count == 1)
				{
					contractReceipt.ContractI3D = contractI3Ds.Single();
				}
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithDeliveryCondition deliveryConditionReceipt && receiptsToForward.OfType<IReceiptWithDeliveryCondition>().Any())
			{
				IReceiptWithDeliveryCondition deliveryConditionReceiptByForward = receiptsToForward.OfType<IReceiptWithDeliveryCondition>().First();
				// The delivery condition selected by the user wins; otherwise it comes from the
				// first origin that has one.
				deliveryConditionReceipt.DeliveryConditionI3D = data.SelectedDeliveryConditionI3D ?? deliveryConditionReceiptByForward.DeliveryConditionI3D;
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithDeliveryDate deliveryDateReceipt && receiptsToForward.OfType<IReceiptWithDeliveryDate>().Any())
			{
				// Only when the new receipt's specific logic allows it, the earliest non-null
				// delivery date among the origins is taken. If no origin has a date, the date is
				// set to null.
				if (_specificLogics.Execute<bool>(createdReceiptObject.Data.Receipt, m => m.TakeoverDeliveryDate()))
				{
					deliveryDateReceipt.DeliveryDate = receiptsToForward
						.OfType<IReceiptWithDeliveryDate>()
						.Where(f => f.DeliveryDate.HasValue)
						.OrderBy(f => f.DeliveryDate)
						.Select(f => f.DeliveryDate)
						.FirstOrDefault();
				}
			}

			if (createdReceiptObject.Data.Receipt is IReceiptSupplierWithFreight supplierWithFreightReceipt && receiptsToForward.OfType<IReceiptSupplierWithFreight>().Any())
			{
				// Freight amounts of all origins are summed, skipping nulls. If no origin has a
				// value, the result is 0.
				supplierWithFreightReceipt.FreightAmount = receiptsToForward.OfType<IReceiptSupplierWithFreight>().Where(f => f.FreightAmount.HasValue).Sum(s => s.FreightAmount.Value);
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithFreightDistribution receiptWithFreightDistribution && receiptsToForward.OfType<IReceiptWithFreightDistribution>().Any())
			{
				// First non-null freight distribution in origin order.
				receiptWithFreightDistribution.FreightDistribution = receiptsToForward
						.OfType<IReceiptWithFreightDistribution>()
						.Where(f => f.FreightDistribution.HasValue)
						.Select(f => f.FreightDistribution)
						.FirstOrDefault();
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithFreightFreeAfterAmount receiptWithFreightFreeAfterAmount && receiptsToForward.OfType<IReceiptWithFreightFreeAfterAmount>().Any())
			{
				// The largest threshold wins: origins with 100 and 250 give 250. If none has a
				// value, the result is null.
				receiptWithFreightFreeAfterAmount.FreightFreeAfterAmount = receiptsToForward
						.OfType<IReceiptWithFreightFreeAfterAmount>()
						.Where(f => f.FreightFreeAfterAmount.HasValue)
						.Select(f => f.FreightFreeAfterAmount)
						.OrderByDescending(o => o)
						.FirstOrDefault();
			}

			if (createdReceiptObject.Data.Receipt is IReceiptSupplierWithInsurance receiptSupplierWithInsurance && receiptsToForward.OfType<IReceiptSupplierWithInsurance>().Any())
			{
				// Insurance follows the freight rules: amounts are summed, and the first non-null
				// distribution is used.
				receiptSupplierWithInsurance.InsuranceAmount = receiptsToForward.OfType<IReceiptSupplierWithInsurance>().Where(f => f.InsuranceAmount.HasValue).Sum(s => s.InsuranceAmount.Value);
				receiptSupplierWithInsurance.InsuranceDistribution = receiptsToForward
						.OfType<IReceiptSupplierWithInsurance>()
						.Where(f => f.InsuranceDistribution.HasValue)
						.Select(f => f.InsuranceDistribution)
						.FirstOrDefault();
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithSupplierPaymentCondition hasSupplierPaymentCondition && receiptsToForward.OfType<IReceiptWithSupplierPaymentCondition>().Any())
			{
				// Only a positive condition I3D and a non-blank text are copied, each on its own.
				// Otherwise the values from receipt creation remain.
				IReceiptWithSupplierPaymentCondition baseReceipt = receiptsToForward.OfType<IReceiptWithSupplierPaymentCondition>().FirstOrDefault();
				if (baseReceipt is not null)
				{
					if (baseReceipt.SupplierPaymentConditionI3D > 0)
					{
						hasSupplierPaymentCondition.SupplierPaymentConditionI3D = baseReceipt.SupplierPaymentConditionI3D;
					}

					if (!string.IsNullOrWhiteSpace(baseReceipt?.SupplierPaymentConditionText))
					{
						hasSupplierPaymentCondition.SupplierPaymentConditionText = baseReceipt.SupplierPaymentConditionText;
					}
				}
			}

			if (createdReceiptObject.Data.Receipt is ISupplierReceiptBase supplierReceipt && receiptsToForward.OfType<ISupplierReceiptBase>().Any())
			{
				ISupplierReceiptBase baseReceipt = receiptsToForward.OfType<ISupplierReceiptBase>().FirstOrDefault();
				// Supplier information is overwritten from the first supplier origin, even when
				// that value is null.
				supplierReceipt.Information = baseReceipt?.Information;
			}

			if (createdReceiptObject.Data.Receipt is IReceiptSupplierOrder supplierOrderReceipt && receiptsToForward.OfType<IReceiptSupplierOrder>().Any())
			{
				IReceiptSupplierOrder baseReceipt = receiptsToForward.OfType<IReceiptSupplierOrder>().FirstOrDefault();
				// License and rent portal flags default to false when the origin lacks them.
				supplierOrderReceipt.IsLicense = baseReceipt?.IsLicense ?? false;
				supplierOrderReceipt.LicenseInfo = baseReceipt?.LicenseInfo;
				supplierOrderReceipt.IsRentPortal = baseReceipt?.IsRentPortal ?? false;

				// The customer number at the supplier is copied only when the new order has the
				// same supplier and branch as the first supplier-order origin.
				if (supplierOrderReceipt.SupplierI3D == baseReceipt.SupplierI3D && supplierOrderReceipt.BranchI3D == baseReceipt.BranchI3D)
				{
					supplierOrderReceipt.CustomerNumberAtSupplier = baseReceipt?.CustomerNumberAtSupplier;
				}
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithPaymentCondition receiptWithPaymentCondition && receiptsToForward.OfType<IReceiptWithPaymentCondition>().Any())
			{
				IReceiptWithPaymentCondition receiptByForward = receiptsToForward.OfType<IReceiptWithPaymentCondition>().First();
				// A payment condition selected by the user wins; otherwise it comes from the first
				// origin that has one.
				receiptWithPaymentCondition.PaymentConditionI3D = data.SelectedPaymentConditionI3D ?? receiptByForward.PaymentConditionI3D;
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithPreparationDate receiptWithPreparationDate && receiptsToForward.OfType<IReceiptWithPreparationDate>().Any())
			{
				// Earliest preparation date among the origins, or null when none has one.
				receiptWithPreparationDate.PreparationDate = receiptsToForward
						.OfType<IReceiptWithPreparationDate>()
						.Where(f => f.PreparationDate.HasValue)
						.OrderBy(f => f.PreparationDate)
						.Select(f => f.PreparationDate)
						.FirstOrDefault();
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithCreatedThroughBVL receiptWithCreatedByBVL && receiptsToForward.OfType<IReceiptWithCreatedThroughBVL>().Any())
			{
				// Takes the greatest CreatedThroughBVL value among the origins, by the default
				// ordering of its type.
				receiptWithCreatedByBVL.CreatedThroughBVL = receiptsToForward
						.OfType<IReceiptWithCreatedThroughBVL>()
						.OrderByDescending(o => o.CreatedThroughBVL)
						.Select(f => f.CreatedThroughBVL)
						.FirstOrDefault();
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithVariableDateField receiptWithVariableDate && receiptsToForward.OfType<IReceiptWithVariableDateField>().Any())
			{
				// Only origins that have a date and whose own specific logic allows takeover are
				// considered. The user's selected date is applied only when such an origin exists.
				IReceiptWithVariableDateField baseReceipt = receiptsToForward
					.OfType<IReceiptWithVariableDateField>()
					.Where(f => f.VariableDateField.HasValue && _specificLogics.Execute<bool>(f, d => d.TakeoverVariableDateField()))
					.FirstOrDefault();
				if (baseReceipt is not null)
				{
					receiptWithVariableDate.VariableDateField = data.SelectedVariableDateField ?? baseReceipt.VariableDateField;
				}
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithTracking receiptWithTracking && receiptsToForward.OfType<IReceiptWithTracking>().Any())
			{
				// Tracking number and URL are merged the way the purchase order numbers are:
				// copied for one origin, otherwise trimmed, de-duplicated and joined.
				receiptWithTracking.TrackingNumber = receiptsToForward.OfType<IReceiptWithTracking>().Count() == 1 ? receiptsToForward.OfType<IReceiptWithTracking>().First().TrackingNumber : string.Join(", ", receiptsToForward.OfType<IReceiptWithTracking>().Where(f => !string.IsNullOrWhiteSpace(f.TrackingNumber)).Select(f => f.TrackingNumber.Trim()).Distinct());
				receiptWithTracking.TrackingNumberURL = receiptsToForward.OfType<IReceiptWithTracking>().Count() == 1 ? receiptsToForward.OfType<IReceiptWithTracking>().First().TrackingNumberURL : string.Join(", ", receiptsToForward.OfType<IReceiptWithTracking>().Where(f => !string.IsNullOrWhiteSpace(f.TrackingNumberURL)).Select(f => f.TrackingNumberURL.Trim()).Distinct());
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithCustomStringProperty1 hasCustomStringProperty1 && receiptsToForward.OfType<IReceiptWithCustomStringProperty1>().Any())
			{
				IReceiptWithCustomStringProperty1 baseReceipt = receiptsToForward.OfType<IReceiptWithCustomStringProperty1>().FirstOrDefault();
				// Overwritten from the first origin that has the property, even with null.
				hasCustomStringProperty1.CustomStringProperty1 = baseReceipt?.CustomStringProperty1;
			}

			if (createdReceiptObject.Data.Receipt is IReceiptWithMandat hasMandat && receiptsToForward.OfType<IReceiptWithMandat>().Any())
			{
				IReceiptWithMandat baseReceipt = receiptsToForward.OfType<IReceiptWithMandat>().First();
				// A positive mandate I3D on the origin is copied. Otherwise, if the origin's
				// specific logic allows it, the default active mandate of the new receipt's
				// customer is used, or null when there is none. In all other cases the created
				// value stays.
				if (baseReceipt.MandatI3D > 0)
				{
					hasMandat.MandatI3D = baseReceipt.MandatI3D;
				}
				else if (_specificLogics.Execute<bool>(baseReceipt, f => f.UseDefaultMandatIfMissingWhenForwarding()))
				{
					hasMandat.MandatI3D = GetReceiptMandats(hasMandat.CustomerI3D).FirstOrDefault(f => f.IsDefault && f.IsActive)?.I3D;
				}
			}

			_specificLogics.Execute(createdReceiptObject.Data.Receipt, f => f.TakeoverAdditionalDataWhenForwarding(createdReceiptObject.Data.Receipt, receiptsToForward));

			_receiptAddressAndContactPersonHelperBL.TryUseAlternativeAddress(createdReceiptObject.Data.Receipt, data.CreateReceiptData, builder.GetCreateReceiptResultBuilder());
			if (builder.HasError)
			{
				// Alternative address errors are recorded on the create-receipt part of the
				// builder. They stop the method after all header fields are already set, but
				// before any items are copied.
				return builder.GetResult();
			}

			ReceiptItemBL itemBL = new ReceiptItemBL(Session);
			foreach (IReceiptBase receiptToForward in receiptsToForward)
			{
				// Finds the request entry for this loaded origin by kind and I3D. A null
				// ReceiptItemI3Ds means all of that origin's items, and the filled-in array is
				// written back into the caller's ReceiptToForward.
				ReceiptToForward origItems = originReceipts.First(f => f.ReceiptKind == receiptToForward.ReceiptKind && f.ReceiptI3D == receiptToForward.I3D);
				origItems.ReceiptItemI3Ds ??= receiptToForward.GetReceiptItems().Select(f => f.I3D).ToArray();

				// Item creation data is picked by the origin's position in receiptsToForward, so
				// CreateReceiptItemsFromExistingItemsData must be in the same order as
				// originReceipts.
				Result<CreateReceiptItemsFromExistingItemsResult> createdReceiptItemsObject = itemBL.CreateReceiptItemsFromExistingItems<TReceiptItem>(createdReceiptObject.Data.Receipt, appUser, origItems.ReceiptKind, origItems.ReceiptItemI3Ds, takeoverOptions, true, true, onlyTakeoverAvailableQuantity, data.CreateReceiptItemsFromExistingItemsData[receiptsToForward.IndexOf(receiptToForward)], false, true);
				builder.SetCreateReceiptItemsFromExistingItemsResult(createdReceiptItemsObject);
				if (builder.HasError)
				{
					// Stops at the first origin whose items fail, after setting a fixed German
					// error message about item creation.
					return builder.SetMessage("Beim Erstellen der Positionen ist ein Fehler aufgetreten.").GetResult();
				}

				foreach (IReceiptItemBase receiptItem in createdReceiptItemsObject.Data.ReceiptItems)
				{
					// Only one story position is kept. If two origins each bring one, the second
					// one is skipped because the receipt already contains the first.
					if (receiptItem.Kind == ReceiptItemKind.StoryPosition && createdReceiptObject.Data.Receipt.GetReceiptItems().Any(f => f.Kind == ReceiptItemKind.StoryPosition))
					{
						continue;
					}

					createdReceiptObject.Data.Receipt.AddItem(receiptItem);
				}
			}

			if (createdReceiptObject.Data.Receipt is IReceiptSupplierInvoice receiptSupplierInvoice)
			{
				// Supplier invoices get their EDI invoice data once all items are in place.
				GetEDIInvoiceData(receiptSupplierInvoice);
			}

			int? insertSalutationAndAgreementSetting = _appSettingsBL.GetSettings(AppSettingsConst.InsertSalutationAndAgreementWhenForwarding).GetAwaiter().GetResult().GetInt(AppSettingsConst.InsertSalutationAndAgreementWhenForwarding);
			bool showUserDialog = insertSalutationAndAgreementSetting.GetValueOrDefault(0) == 2 && !data.IgnoreCallbacks;

			TReceiptItem salutationItem = itemBL.CreateSalutationReceiptItem<TReceiptItem>(createdReceiptObject.Data.Receipt, appUser);
			TReceiptItem agreementItem = itemBL.CreateAgreementReceiptItem<TReceiptItem>(createdReceiptObject.Data.Receipt, appUser);
			bool hasAnyAgreementItems = !string.IsNullOrWhiteSpace(salutationItem.Text) || !string.IsNullOrWhiteSpace(agreementItem.Text);
			if (showUserDialog && !data.InsertSalutationAndAgreement.HasValue && hasAnyAgreementItems)
			{
				// Setting value 2 means the user is asked. If callbacks are not ignored, no answer
				// has been given yet, and either text is non-blank, the method returns only the
				// dialog flag and prompt, with no receipt. A later call with
				// InsertSalutationAndAgreement set gets past this check and runs the whole
				// forwarding again.
				builder.Set(f => f.ShowInsertSalutationAndAgreementDialog, true, "Sollen An- und Abrede eingefügt werden?");
				return builder.GetResult();
			}

			bool insertSalutationAndAgreement = insertSalutationAndAgreementSetting.GetValueOrDefault(0) == 1;
			bool insertSalutationAndAgreementFromUserDialog = showUserDialog && data.InsertSalutationAndAgreement.GetValueOrDefault(false);
			bool insertedSalutation = false;
			bool insertedAgreement = false;
			if ((insertSalutationAndAgreement || insertSalutationAndAgreementFromUserDialog) && !data.IgnoreSettingsAndDoNotInsertSalutationAndAgreement)
			{
				// Runs when the setting is 1, or when it is 2 and the user answered yes;
				// IgnoreSettingsAndDoNotInsertSalutationAndAgreement overrides both. The
				// salutation goes in front of all items and the agreement after them, and only
				// texts that are not blank are inserted.
				List<IReceiptItemBase> items = createdReceiptObject.Data.Receipt.GetReceiptItems().ToList();
				if (!string.IsNullOrWhiteSpace(salutationItem.Text))
				{
					items.Insert(0, salutationItem);
					insertedSalutation = true;
				}
				if (!string.IsNullOrWhiteSpace(agreementItem.Text))
				{
					items.Add(agreementItem);
					insertedAgreement = true;
				}
				// The whole item list is replaced so the new order holds. The customer discount
				// and internal positions are then reordered around the inserted items.
				createdReceiptObject.Data.Receipt.SetReceiptItems(items);
			}

			TryMoveCustomerDiscountToEnd(createdReceiptObject.Data.Receipt);
			UpdateItemsInternalPositionOrder(createdReceiptObject.Data.Receipt);

			itemBL.UpdateCustomerDiscount(createdReceiptObject.Data.Receipt);

			IList<ReceiptProjectLayoutItem> projectLayoutItems = (receiptProjectLayoutItemI3DsToForward == null && receiptsToForward.Count == 1) ? _receiptProjectLayoutItemBL.GetLayoutItems(receiptsToForward.First().ReceiptKind, receiptsToForward.First().I3D) : _receiptProjectLayoutItemBL.GetLayoutItems(receiptProjectLayoutItemI3DsToForward ?? new List<int>());
			ReceiptProjectLayoutItem firstPositionLayoutItem = projectLayoutItems.FirstOrDefault(f => f.LayoutKind == ReceiptProjectLayoutItemKind.Chart);
			List<ReceiptProjectLayoutItem> newReceiptProjectLayoutItems = projectLayoutItems.Where(f => f.LayoutKind != ReceiptProjectLayoutItemKind.Chart || f == firstPositionLayoutItem).Select(f => new ReceiptProjectLayoutItem()
			{
				FileData = f.FileData,
				LayoutKind = f.LayoutKind,
				Title = f.Title
			}).ToList();

			List<ModuleCustomPropertyValue> customPropertyValues = new List<ModuleCustomPropertyValue>();
			ModuleCustomPropertyValueBL moduleCustomPropertyValueBL = new ModuleCustomPropertyValueBL(Session);
			foreach (IReceiptBase receiptToForward in receiptsToForward)
			{
				// Transferable custom property values are gathered from every origin for the new
				// receipt's kind and added together without removing duplicates. The 0 arguments
				// are passed as given.
				customPropertyValues.AddRange(moduleCustomPropertyValueBL.GetTransferableCustomPropertyValues(new LoggedInUser(appUser), receiptToForward.ReceiptKind, 0, receiptToForward.ReceiptKind, receiptToForward.I3D, createdReceiptObject.Data.Receipt.ReceiptKind, 0, createdReceiptObject.Data.Receipt.ReceiptKind, 0));
			}

			if (customPropertyValues.Any())
			{
				// Custom properties are set on the result only when at least one value was found.
				builder.SetCustomProperties(customPropertyValues);
			}

			builder.SetReceipt(createdReceiptObject.Data.Receipt, newReceiptProjectLayoutItems, insertedSalutation ? salutationItem.InternalPosition : (int?)null, insertedAgreement ? agreementItem.InternalPosition : (int?)null);
			return builder.GetResult();
		}


		#endregion
	}
}
