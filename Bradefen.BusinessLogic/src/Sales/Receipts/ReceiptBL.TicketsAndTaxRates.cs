/*
 * Creates or updates helpdesk tickets from a receipt's items, and decides whether an item's tax
 * rate should change and whether an item counts as a plain article. SpawnTicketsForReceipt loads
 * the receipt and takes ticket groupings either from the caller or from
 * GetHelpdeskInfosForReceipt. For each grouping it fills and saves one ticket and writes that
 * ticket's I3D into the matching items, then saves the receipt once through the receipt-kind
 * specific logic. GetUpdatedTaxRate asks GetDateForTaxCalculation for the date that decides the
 * rate, and that method may recurse into the receipt an item was forwarded from. All three methods
 * lean on the injected BL fields and on _specificLogics.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Bradefen.BusinessLogic.Administration;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.Administration.Security;
using Bradefen.BusinessLogic.CommunicationArea;
using Bradefen.BusinessLogic.ControlPanel.Application.Notifications;
using Bradefen.BusinessLogic.CustomerArea;
using Bradefen.BusinessLogic.CustomerArea.Common;
using Bradefen.BusinessLogic.EmployeeArea;
using Bradefen.BusinessLogic.ObjectTrail;
using Bradefen.BusinessLogic.PartnerArea;
using Bradefen.BusinessLogic.ProductArea;
using Bradefen.BusinessLogic.Sales.Customer;
using Bradefen.BusinessLogic.Sales.Receipts;
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults;
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults.Contract;
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults.Offer;
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults.Order;
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults.Payment;
using Bradefen.BusinessLogic.Sales.Receipts.OrderItemsOfServiceKind;
using Bradefen.BusinessLogic.Sales.Support;
using Bradefen.BusinessLogic.Warehousing;
using Bradefen.BusinessLogic.Warehousing.CustomerAssets;
using Bradefen.BusinessLogic.Warehousing.Shared;
using Bradefen.BusinessLogic.Webhooks;
using Bradefen.Core;
using Bradefen.Core.FileRepositories;
using Bradefen.Core.Logging;
using Bradefen.Core.Mail;
using Bradefen.Core.Web;
using Bradefen.Core.Web.Mail.Messages;
using Bradefen.Core.Webhooks;
using Bradefen.DAO.Daos.Administration.CustomizedReporting;
using Bradefen.DAO.Daos.Administration.FileUpload;
using Bradefen.DAO.Daos.Administration.Templates;
using Bradefen.DAO.Daos.AutoProvisioning;
using Bradefen.DAO.Daos.BradefenInternals.BradefenFileUpload;
using Bradefen.DAO.Daos.CommunicationArea.Notifications;
using Bradefen.DAO.Daos.ControlPanel.Application.Notifications;
using Bradefen.DAO.Daos.CustomerArea;
using Bradefen.DAO.Daos.CustomerArea.Common;
using Bradefen.DAO.Daos.EmployeeArea;
using Bradefen.DAO.Daos.ObjectTrail;
using Bradefen.DAO.Daos.PartnerArea;
using Bradefen.DAO.Daos.ProductArea;
using Bradefen.DAO.Daos.Sales;
using Bradefen.DAO.Daos.Sales.CustomerAssets;
using Bradefen.DAO.Daos.Sales.Warehousing.PhysicalGoods;
using Bradefen.DAO.Daos.Warehousing;
using Bradefen.DAO.Daos.Warehousing.CustomerAssets;
using Bradefen.DAO.Daos.Warehousing.Warehouse;
using Bradefen.DAO.HelperClasses;
using Bradefen.Data.Daos.Administration.ClientDatabase;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Administration.Mail;
using Bradefen.Data.Entities.Administration.Shared;
using Bradefen.Data.Entities.Administration.TopManagement;
using Bradefen.Data.Entities.AutoProvisioning;
using Bradefen.Data.Entities.CommunicationArea;
using Bradefen.Data.Entities.ControlPanel.Application.Notifications;
using Bradefen.Data.Entities.CustomerArea.Common;
using Bradefen.Data.Entities.CustomerArea.Common.ActivityAreaOther;
using Bradefen.Data.Entities.CustomerArea.Common.ProductsServices;
using Bradefen.Data.Entities.CustomerArea.Notes;
using Bradefen.Data.Entities.CustomerArea.Support;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.EmployeeArea.Projects;
using Bradefen.Data.Entities.ObjectTrail;
using Bradefen.Data.Entities.PartnerArea;
using Bradefen.Data.Entities.ProductArea;
using Bradefen.Data.Entities.Routing;
using Bradefen.Data.Entities.Sales;
using Bradefen.Data.Entities.Sales.RentalPartners;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Data.WebServices;
using Bradefen.Data.WebServices.Customer;
using Bradefen.Data.WebServices.General;
using Bradefen.Data.WebServices.Sales;
using Bradefen.Data.WebServices.Sales.Receipts;
using Bradefen.Entities.Sales.Statistics.Filter;
using Bradefen.Entities.Sales.Statistics.Response;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ControlPanel.Application;
using Bradefen.Interfaces.Integration;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.Models;
using Bradefen.Interfaces.Sales.Receipts.Models.Describer;
using Bradefen.Interfaces.Sales.Receipts.Models.Receipts.MetadataHints;
using Bradefen.ObjectCreator;
using Bradefen.Utils.Extensions;
using TaldaLia.Bradefen.WebServices.Entities.Administration.ProductData;
using TaldaLia.Bradefen.WebServices.Entities.Administration.Redis;
using TaldaLia.Bradefen.WebServices.Entities.CustomerArea.Common;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing;
using DevExpress.Spreadsheet;
using DevExpress.XtraRichEdit.API.Native;
using FastReport;
using Formatting = Newtonsoft.Json.Formatting;

namespace Bradefen.BusinessLogic.Sales.Receipts
{
	public partial class ReceiptBL : BaseBL
	{
		/// <summary>
		/// Returns one entry per ticket saved, or an error if the receipt cannot create tickets, if
		/// fetching helpdesk infos fails, or if a ticket or receipt save fails. A failure midway
		/// returns at once and carries no list of the tickets already saved.
		/// </summary>
		public Result<IList<ReceiptCreatedTicket>> SpawnTicketsForReceipt(BradefenObjectKindNumeric receiptKind, int receiptI3D, AppUser? currentUser = null, IList<ReceiptHelpdeskInfo>? helpdeskInfos = null)
		{
			IReceiptBase receipt = GetReceiptByI3D(receiptKind, receiptI3D);
			// Both interfaces are needed: the helpdesk one gives the creation mode and the items,
			// and the customer one gives the CustomerI3D for new tickets.
			if (!(receipt is IReceiptWithHelpdeskCreation receiptWithHelpdesk) || !(receipt is ICustomerReceiptBase customerReceipt))
			{
				return Result<IList<ReceiptCreatedTicket>>.AsError("Dieser Beleg kann gar keine Tickets erstellen.");
			}
			// Never returns an empty success before anything is loaded, and the receipt is not
			// saved.
			if (receiptWithHelpdesk.CreateHelpdesks == ReceiptHelpdeskCreation.Never)
			{
				return Result<IList<ReceiptCreatedTicket>>.AsSuccess(new List<ReceiptCreatedTicket>());
			}
			// Items are loaded up front so that each grouping can pick its items by I3D below.
			IList<EmployeeAndReceiptItem> allReceiptItemsFromReceipt = GetReceiptItemsThatCreateTickets(receiptWithHelpdesk, currentUser);
			// When the caller supplies infos, the creation mode is not used to choose between
			// grouped and single lists.
			if (helpdeskInfos == null)
			{
				Result<ReceiptHelpdeskData> result = GetHelpdeskInfosForReceipt(receiptKind, receiptI3D, currentUser);
				if (result.Status == ResultStatus.Failed)
				{
					return Result<IList<ReceiptCreatedTicket>>.FromResult(result);
				}
				switch (receiptWithHelpdesk.CreateHelpdesks)
				{
				case ReceiptHelpdeskCreation.Grouped:
					helpdeskInfos = result.Data.Grouped;
					break;
				case ReceiptHelpdeskCreation.Single:
					helpdeskInfos = result.Data.Single;
					break;
				default:
					// Any mode other than Grouped or Single returns an empty success without
					// saving.
					return Result<IList<ReceiptCreatedTicket>>.AsSuccess(new List<ReceiptCreatedTicket>());
				}
			}
			List<ReceiptCreatedTicket> createdTickets = new List<ReceiptCreatedTicket>();
			foreach (ReceiptHelpdeskInfo helpdeskInfo in helpdeskInfos)
			{
				// Infos that belong to another receipt kind are ignored.
				if (helpdeskInfo.ReceiptKind != receiptKind)
				{
					// Skip.
				}
				else
				{
					// Keeps only items whose I3D appears in this info's list, so I3Ds that match
					// no item on the receipt are ignored.
					List<IReceiptItemWithHelpdesk> selectedReceiptItems =
						(from f in allReceiptItemsFromReceipt
						 select f.ReceiptItem).Where((IReceiptItemWithHelpdesk f) => helpdeskInfo.ReceiptItemI3Ds.Contains(f.I3D)).ToList();
					// An info that matches no items produces no ticket.
					if (!selectedReceiptItems.Any())
					{
						// Skip.
					}
					else
					{
						bool ticketAlreadyExisted = helpdeskInfo.ExistingHelpdeskNumber.HasValue;
						// An existing number loads that ticket. Otherwise a new ticket is prepared
						// for the receipt's customer.
						Helpdesk helpdesk = ((!ticketAlreadyExisted) ? new HelpdeskCustomerBL(base.Session).GetNewTicketFromCustomer(currentUser, customerReceipt.CustomerI3D) : _helpdeskBL.GetHelpdeskByNumber(helpdeskInfo.ExistingHelpdeskNumber.Value));
						// An existing ticket is reused only if at least one selected item already
						// points to it. For example, items linked to tickets 7 and null with
						// loaded ticket 9 means this info is skipped.
						if (ticketAlreadyExisted && !(from f in selectedReceiptItems
													  where f.HelpdeskI3D.HasValue
													  select f.HelpdeskI3D.Value).ToList().Contains(helpdesk.I3D))
						{
							continue;
						}
						helpdesk.ShortDescription = helpdeskInfo.ShortDescription;
						helpdesk.Description = helpdeskInfo.Description;
						helpdesk.InternalNote = helpdeskInfo.InternalNote;
						// A missing I3D sets the field to null, so existing tickets lose their
						// previous state, categories, type and priority rather than keeping them.
						helpdesk.HelpdeskState = ((!helpdeskInfo.StateI3D.HasValue) ? null : _helpdeskStatusBL.GetStatus(helpdeskInfo.StateI3D.Value));
						helpdesk.MainCategory = ((!helpdeskInfo.CategoryI3D.HasValue) ? null : _helpdeskCategoryBL.GetHelpdeskCategoryByI3D(helpdeskInfo.CategoryI3D.Value));
						helpdesk.SubCategory1 = ((!helpdeskInfo.SubCategory1I3D.HasValue) ? null : _helpdeskCategoryBL.GetHelpdeskCategoryByI3D(helpdeskInfo.SubCategory1I3D.Value));
						helpdesk.SubCategory2 = ((!helpdeskInfo.SubCategory2I3D.HasValue) ? null : _helpdeskCategoryBL.GetHelpdeskCategoryByI3D(helpdeskInfo.SubCategory2I3D.Value));
						helpdesk.HelpdeskType = ((!helpdeskInfo.TypeI3D.HasValue) ? null : _helpdeskTypeBL.GetHelpdeskTypeByI3D(helpdeskInfo.TypeI3D.Value));
						helpdesk.HelpdeskPriority = ((!helpdeskInfo.PriorityI3D.HasValue) ? null : new HelpdeskPrioritiesBL(base.Session).GetHelpdeskPriorityByI3D(helpdeskInfo.PriorityI3D.Value));
						helpdesk.ContractId = helpdeskInfo.ContractI3D;
						// AdditionalText1 is stored in the ticket's Version field.
						helpdesk.Version = helpdeskInfo.AdditionalText1;
						helpdesk.AdditionalText2 = helpdeskInfo.AdditionalText2;
						helpdesk.PlannedDurationInHours = helpdeskInfo.PlannedDurationInHours;
						helpdesk.IsOnlyInternalVisible = helpdeskInfo.IsOnlyInternalVisible;
						helpdesk.ProjectNumber = (receipt as IReceiptWithProjectNumber)?.ProjectNumber;
						// Any previous editors are replaced by the single employee from the info.
						helpdesk.Editors.Clear();
						helpdesk.Editors.Add(new HelpdeskEditor
						{
							EmployeeI3D = helpdeskInfo.EmployeeI3D
						});
						helpdesk.CreatedFromObjectI3D = receipt.I3D;
						helpdesk.CreatedFromObjectKind = receipt.ReceiptKind;
						// The responsible person changes only when an I3D is given and the lookup
						// finds an employee. Otherwise the ticket's current value stays.
						helpdesk.ResponsiblePerson = ((!helpdeskInfo.ResponsiblePersonI3D.HasValue) ? helpdesk.ResponsiblePerson : (_employeeBL.GetEmployeeCompactById(helpdeskInfo.ResponsiblePersonI3D.Value) ?? helpdesk.ResponsiblePerson));
						// Without a due date in the info, the ticket keeps whatever due date it
						// already has.
						if (helpdeskInfo.DueDate.HasValue)
						{
							helpdesk.DueDate = helpdeskInfo.DueDate.Value;
						}
						// Items are linked only after a successful save. A failure returns here,
						// so the receipt save at the end is skipped.
						Result helpdeskSaveResult = _helpdeskBL.Save(helpdesk, new LoggedInUser(currentUser));
						if (helpdeskSaveResult.Status == ResultStatus.Failed)
						{
							return Result<IList<ReceiptCreatedTicket>>.FromResult(helpdeskSaveResult);
						}
						// This only sets the link on the in-memory items. The receipt save after
						// the loop is what persists it.
						foreach (IReceiptItemWithHelpdesk item in selectedReceiptItems)
						{
							item.HelpdeskI3D = helpdesk.I3D;
						}
						// A failed mail does not fail the method; its message is passed back in
						// SendMailErrorMessage of the created entry.
						Result mailResult = (helpdeskInfo.SendEditorMail ? SendTicketCreatedMail(ticketAlreadyExisted, receipt, helpdesk, currentUser) : Result.AsSuccess());
						createdTickets.Add(new ReceiptCreatedTicket
						{
							OpenTicketAfterCreation = helpdeskInfo.OpenTicketAfterCreation,
							SendSelfCareFormsAfterCreation = helpdeskInfo.SendSelfCareForms,
							HelpdeskI3D = helpdesk.I3D,
							HelpdeskNumber = helpdesk.Number,
							ReceiptItemI3Ds = selectedReceiptItems.Select((IReceiptItemWithHelpdesk f) => f.I3D).ToList(),
							SendMailErrorMessage = ((mailResult.Status != ResultStatus.Success) ? mailResult.Message : string.Empty)
						});
					}
				}
			}
			// The receipt is saved once after all groupings, even when no ticket was created.
			Result saveReceiptResult = _specificLogics.Execute(receipt, (IReceiptSpecificLogic f) => f.SaveReceipt(receipt));
			if (saveReceiptResult.Status == ResultStatus.Failed)
			{
				return Result<IList<ReceiptCreatedTicket>>.FromResult(saveReceiptResult);
			}
			return Result<IList<ReceiptCreatedTicket>>.AsSuccess(createdTickets);
		}

		/// <summary>
		/// Returns the date whose tax rate applies to the item, or null when the rate must not be
		/// updated. The map gives lifetime months per article I3D and shifts the date forward. For
		/// example, an article mapped to 12 months with a license date yields the license date plus
		/// 12 months.
		/// </summary>
		private DateTime? GetDateForTaxCalculation(IReceiptBase currentReceipt, IReceiptItemBase receiptItem, Dictionary<int, int> familyLifetimeEndForArticles)
		{
			Guard.NotNull(currentReceipt, "currentReceipt");
			Guard.NotNull(receiptItem, "receiptItem");
			Guard.NotNull(familyLifetimeEndForArticles, "familyLifetimeEndForArticles");
			// A missing article I3D looks up key 0. An article absent from the map adds 0 months.
			int lifetimeMonths = familyLifetimeEndForArticles.TryGetValue(receiptItem.ArticleI3D.GetValueOrDefault(), out int months) ? months : 0;
			// A license date on a mapped article wins over any origin or receipt date.
			if (familyLifetimeEndForArticles.ContainsKey(receiptItem.ArticleI3D.GetValueOrDefault())
				&& receiptItem is IReceiptItemWithLicenseDate itemWithLicenseDate
				&& itemWithLicenseDate.LicenseDate.HasValue)
			{
				return itemWithLicenseDate.LicenseDate.Value.AddMonths(lifetimeMonths);
			}
			// The origin path needs kind, receipt and item all set and a kind that converts to a
			// receipt kind. Otherwise the current receipt's date is used.
			if (receiptItem is IReceiptItemWithOrigin itemWithOrigin
				&& itemWithOrigin.OriginKind.HasValue
				&& itemWithOrigin.OriginReceiptI3D.HasValue
				&& itemWithOrigin.OriginReceiptItemI3D.HasValue
				&& itemWithOrigin.OriginKind.Value.ToReceiptKind().HasValue)
			{
				BradefenObjectKindNumeric originReceiptKind = itemWithOrigin.OriginKind.Value.ToReceiptKind().Value;
				// The current receipt's kind can veto updates for forwarded items; null tells
				// GetUpdatedTaxRate to leave the rate alone.
				if (_specificLogics.Execute(currentReceipt, (IReceiptSpecificLogic f) => f.NeverAutoUpdateTaxRateIfPositionHasOrigin()))
				{
					return null;
				}
				// Only when the origin's kind takes over VAT is the date taken from the origin
				// item. The recursion follows a chain of forwards back to its first receipt.
				if (_specificLogics.Execute(originReceiptKind, (IReceiptSpecificLogic f) => f.TakeoverVATWhenForwarding()) == TakeoverVatMode.Yes)
				{
					IReceiptBase originReceipt = GetReceiptByI3D(originReceiptKind, itemWithOrigin.OriginReceiptI3D.Value);
					IReceiptItemBase originReceiptItem = originReceipt != null
						? originReceipt.GetReceiptItems().FirstOrDefault((IReceiptItemBase f) => f.I3D == itemWithOrigin.OriginReceiptItemI3D.Value)
						: null;
					// If the origin receipt or its item is not found, control falls through to the
					// current receipt's date.
					if (originReceipt != null && originReceiptItem != null)
					{
						return GetDateForTaxCalculation(originReceipt, originReceiptItem, familyLifetimeEndForArticles);
					}
				}
			}
			// Fallback: the receipt-kind specific VAT date plus the lifetime months. Mapped
			// articles without a license date still get the month shift here.
			return _specificLogics.Execute(currentReceipt, (IReceiptSpecificLogic f) => f.GetDateTimeForVATCalculation(currentReceipt)).AddMonths(lifetimeMonths);
		}

		/// <summary>
		/// Reports whether the item's tax rate should switch to the one valid on its tax date, and
		/// if so carries the new I3D, text and rate.
		/// </summary>
		private UpdatedTaxRate GetUpdatedTaxRate(IReceiptBase receipt, IReceiptItemBase receiptItem, Dictionary<int, int> productFamilyLifetimeEndForArticles)
		{
			// Only articles, services, hourly rates and flat rates are considered. Every other
			// kind keeps its rate.
			bool hasTaxableKind = receiptItem.Kind == ReceiptItemKind.Article
				|| receiptItem.Kind == ReceiptItemKind.Service
				|| receiptItem.Kind == ReceiptItemKind.HourlyRate
				|| receiptItem.Kind == ReceiptItemKind.FlatRate;
			// An item without a positive VAT I3D keeps its rate.
			bool hasTaxRate = receiptItem.VATI3D.HasValue && receiptItem.VATI3D > 0;
			if (!hasTaxableKind || !hasTaxRate)
			{
				return new UpdatedTaxRate { UpdateTaxRate = false };
			}
			DateTime? taxDate = GetDateForTaxCalculation(receipt, receiptItem, productFamilyLifetimeEndForArticles);
			if (!taxDate.HasValue)
			{
				return new UpdatedTaxRate { UpdateTaxRate = false };
			}
			int currentTaxRateI3D = receiptItem.VATI3D.Value;
			ValueAddedTax taxRate = _taxBL.GetTaxRateForReceiptItem(currentTaxRateI3D, taxDate.Value);
			// The lookup starts from the current rate and the date. For example, current I3D 3
			// with a returned I3D 5 yields an update to 5, while a returned 3 means no change.
			if (taxRate.I3D == currentTaxRateI3D)
			{
				return new UpdatedTaxRate { UpdateTaxRate = false };
			}
			return new UpdatedTaxRate
			{
				UpdateTaxRate = true,
				NextTaxRateI3D = taxRate.I3D,
				NextTaxRateText = taxRate.Text,
				NextTaxRate = taxRate.TaxRate
			};
		}

		/// <summary>
		/// Decides whether an item is an ordinary article. New and external placeholder articles,
		/// items without an article, expandable items and some special-agreement items are
		/// excluded.
		/// </summary>
		private bool IsRegularArticleItem(IReceiptItemBase item)
		{
			Guard.NotNull(item, "item");
			if (item.Kind != ReceiptItemKind.Article)
			{
				return false;
			}
			// The two special article I3Ds come from the helper BL and mark items that are not
			// stock articles.
			if (item.ArticleI3D == _receiptItemSpecialArticleHelperBL.GetNewArticleI3D())
			{
				return false;
			}
			if (item.ArticleI3D == _receiptItemSpecialArticleHelperBL.GetExternalArticleI3D())
			{
				return false;
			}
			if (!item.ArticleI3D.HasValue)
			{
				return false;
			}
			// Any Expanded value, true or false, marks the item as a formatting group rather than
			// a plain article.
			if (item is IReceiptItemWithFormatting itemWithFormatting && itemWithFormatting.Expanded.HasValue)
			{
				return false;
			}
			// An agreement I3D that resolves to nothing leaves the item regular.
			if (item.SpecialAgreementI3D.HasValue)
			{
				SpecialAgreement specialAgreement = _specialAgreementBL.GetSpecialAgreementByI3D(item.SpecialAgreementI3D.Value);
				if (specialAgreement != null)
				{
					// EKVKReduction 1 with a zero percentage excludes the item. With a nonzero
					// percentage it falls through and counts as regular.
					if (specialAgreement.EKVKReduction == 1 && specialAgreement.EKReductionProcent == 0d)
					{
						return false;
					}
					// For any other EKVKReduction, the item stays regular only if the agreement
					// lists this article with State 1.
					if (specialAgreement.EKVKReduction != 1)
					{
						SpecialAgreementArticle agreementArticle = specialAgreement.Articles
							.Where((SpecialAgreementArticle f) => f.Article != null)
							.FirstOrDefault((SpecialAgreementArticle f) => f.Article.I3D == item.ArticleI3D && f.State == 1);
						if (agreementArticle == null)
						{
							return false;
						}
					}
				}
			}
			return true;
		}
	}
}
