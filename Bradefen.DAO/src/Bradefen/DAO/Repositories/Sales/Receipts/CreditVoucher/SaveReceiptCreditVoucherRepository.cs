/*
 * Maps a credit voucher receipt and its items onto GutKopf header rows and GutPos item rows by
 * overriding hooks of the generic SaveReceiptRepository. SynchronizeReceiptData copies the
 * receipt's fields onto the header entity. The create and get methods supply new entities or ones
 * loaded through the NHibernate session. The GUI3D getter and setter expose the header's
 * concurrency token. Two raw SQL updates fill header totals, editor short sign and technicians,
 * and item calculation and print prices from the cvw_CreditVoucherHeadLC and
 * cvw_CreditVoucherPosLC views, keyed by header id and item ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities;
using Bradefen.DAO.AdoNETDataAccess;
using Bradefen.DAO.TemporaryEntities;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Environment;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.CreditVouchers;
using NHibernate;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO.Repositories.Sales.Receipts.CreditVoucher
{
	/// <summary>
	/// Closes the generic base over IReceiptCreditVoucher as the domain receipt and GutKopf as the
	/// header entity.
	/// </summary>
	public class SaveReceiptCreditVoucherRepository : SaveReceiptRepository<IReceiptCreditVoucher, GutKopf>
	{
		/// <summary>
		/// The session goes to the base, and GetExistingReceiptTable reads it back through the
		/// Session property.
		/// </summary>
		public SaveReceiptCreditVoucherRepository(ISession session)
			: base(session)
		{
		}

		/// <summary>
		/// Only fills the command with one UPDATE for the header whose id is receipt.I3D; it does
		/// not run it.
		/// </summary>
		protected override void FillCommandWithAdditionalUpdateForReceipt(IDbCommand command, GutKopf receipt)
		{
			// Net and gross totals and their Original copies are set to the same values, and
			// purchase sums likewise, all taken from the calculated view after the rows are saved.
			command.CommandText = @"UPDATE ak
            SET ak.Netto = CONVERT(float,oh.NetPrice),
                ak.Brutto = CONVERT(float,oh.NetPrice + oh.TaxPrice),
                ak.NettoOriginal = CONVERT(float,oh.NetPrice),
                ak.BruttoOriginal = CONVERT(float,oh.NetPrice + oh.TaxPrice),
                ak.SummeEK = CONVERT(float,oh.NetPurchasePrice),
                ak.SummeEKOriginal = CONVERT(float,oh.NetPurchasePrice),
	            ak.KurzZeich = P.KurzZeich,
	            ak.TechnikerID = K.TechnikerID,
	            ak.Techniker2ID = K.Techniker2ID
            FROM GutKopf ak
            INNER JOIN cvw_CreditVoucherHeadLC oh ON oh.I3D = ak.I3D AND oh.I3D = @CreditVoucherHeadI3D
            LEFT OUTER JOIN Personal P ON P.I3D = AK.BearbeiterI3D
            INNER JOIN Kunden K ON K.I3D = ak.KundenID
            WHERE ak.I3D = @CreditVoucherHeadI3D";
			// One parameter serves both the view join and the WHERE clause, so only this header is
			// read and written. Because Kunden is an INNER JOIN, a header whose KundenID has no
			// customer row is not updated at all. Because Personal is a LEFT JOIN, a header
			// without a matching editor gets a NULL KurzZeich.
			command.AddParameter("CreditVoucherHeadI3D", receipt.I3D, DbType.Int32);
		}

		/// <summary>
		/// Updates every given item row. Prices come from a LEFT OUTER JOIN, so an item absent from
		/// the position view keeps its row but gets NULL prices. UrsprungNr takes RechKopf.Nummer
		/// only for rows whose UrsprungArt is 4 and becomes NULL otherwise. ProvisionEmployeeI3D is
		/// always cleared.
		/// </summary>
		protected override void FillCommandWithAdditionalUpdateForReceiptItems(IDbCommand command, IList<IReceiptItemBase> items)
		{
			// VKKalk and VKDruck get the same net price, and SummeKalk and SummeDruck the same
			// total. WEEEPflicht becomes NULL when no ARTIK row matches ArtikelI3D.
			command.CommandText = @"UPDATE AP
            SET AP.VKKalk = CONVERT(float,OP.NetPrice),
                AP.SummeKalk = CONVERT(float,OP.NetPriceTotal),
                AP.VKDruck = CONVERT(float,OP.NetPrice),
                AP.SummeDruck = CONVERT(float,OP.NetPriceTotal),
                AP.WEEEPflicht = A.WEEEPflicht,
                AP.UrsprungNr = RK.Nummer,
                AP.ProvisionEmployeeI3D = NULL
            FROM GutPos AP
            LEFT OUTER JOIN ARTIK A ON A.I3D = AP.ArtikelI3D
            LEFT OUTER JOIN cvw_CreditVoucherPosLC OP ON OP.I3D = AP.I3D AND OP.I3D IN (@CreditVoucherPosI3D)
            LEFT OUTER JOIN RechKopf RK ON AP.UrsprungArt = 4 AND RK.I3D = AP.UrsprungI3D
            WHERE AP.I3D IN (@CreditVoucherPosI3D)";

			// The list is expanded into the IN (@CreditVoucherPosI3D) placeholder, so both IN
			// clauses in the statement see the same set of item ids.
			command.AddParameterList("CreditVoucherPosI3D", items.Select(f => f.I3D).Cast<object>(), DbType.Int32);
		}

		/// <summary>
		/// Links the new item to the header through the header's I3D as it stands at this call, so
		/// the header's id must already be set. VKBasis starts at -1.
		/// </summary>
		protected override BaseEntity CreateNewReceiptItemTable(GutKopf receiptTable)
		{
			return new GutPos
			{
				GutKopfI3D = receiptTable.I3D,
				VKBasis = -1
			};
		}

		protected override string GetReceiptItemTableName()
		{
			// Must name the same table as the item update statement, which writes to GutPos.
			return "GutPos";
		}

		/// <summary>
		/// Overwrites each listed header column from the receipt, so a column that is not listed
		/// keeps its stored value. Booleans become 1 or 0 and enums their int values. For example,
		/// ExclusiveOfVAT = true gives MwStNichtAusweisbar = 1, and HasPostOfficeBox = false gives
		/// PostfachAktiv = 0.
		/// </summary>
		protected override void SynchronizeReceiptData(IReceiptCreditVoucher receipt, GutKopf receiptTable)
		{
			receiptTable.Nummer = receipt.Number;
			receiptTable.Datum = receipt.Date;
			receiptTable.Version = receipt.Version;
			receiptTable.Status = (int)receipt.State;
			receiptTable.BearbeiterI3D = receipt.EditorI3D;
			receiptTable.DocDirI3D = receipt.DirectoryI3D;
			receiptTable.FilialI3D = receipt.BranchI3D;
			// Stores the numeric value of the BranchOrigin enum, not a looked-up id.
			receiptTable.FilialgeberI3D = (int)receipt.BranchOrigin;
			receiptTable.CurrencyI3D = receipt.CurrencyI3D;
			receiptTable.CurrencyFactor = receipt.CurrencyFactor;
			receiptTable.CurrencyString = receipt.CurrencyString;
			receiptTable.MwStNichtAusweisbar = receipt.ExclusiveOfVAT ? 1 : 0;
			receiptTable.Empfanger = receipt.Receiver;
			receiptTable.Tel = receipt.Phone;
			receiptTable.Fax = receipt.Fax;
			receiptTable.Mail = receipt.Email;
			receiptTable.AnschriftID = receipt.AddressI3D;
			receiptTable.PersonID = receipt.ContactPersonI3D;
			receiptTable.Strasse = receipt.Street;
			receiptTable.PostfachAktiv = receipt.HasPostOfficeBox ? 1 : 0;
			receiptTable.Postfach = receipt.PostOfficeBox;
			receiptTable.PLZ = receipt.Zip;
			receiptTable.Ort = receipt.City;
			receiptTable.Ansprech = receipt.ContactName;
			receiptTable.LandI3D = receipt.CountryI3D;
			receiptTable.ErstellerI3D = receipt.CreatedByI3D;
			receiptTable.ErstelltDatum = receipt.CreatedAt;
			// The created and changed audit fields are copied as given. No timestamps or versions
			// are generated here.
			receiptTable.BradefenVersion = receipt.CreatedThroughApplicationVersion;
			receiptTable.GeaendertVonI3D = receipt.ChangedByI3D;
			receiptTable.GeaendertDatum = receipt.ChangedAt;
			receiptTable.GeaendertVersion = receipt.ChangedThroughApplicationVersion;
			// CreatedThroughApplication.Null is stored as a database NULL, not as its numeric
			// value.
			receiptTable.ErstelltDurch = receipt.ChangedThroughApplication == CreatedThroughApplication.Null ? (int?)null : (int?)receipt.ChangedThroughApplication;
			receiptTable.KundenID = receipt.CustomerI3D;
			receiptTable.AussendienstID = receipt.SalesRepresentativeI3D;
			receiptTable.InnendienstID = receipt.OfficeStaffI3D;
			receiptTable.Info = receipt.Information;
			receiptTable.InfoAnzeigen = receipt.ShowInformation ? 1 : 0;
			receiptTable.KostenstellenI3D = receipt.CostCenterI3D;
			receiptTable.KostentraegerI3D = receipt.CostObjectI3D;
			receiptTable.WVorlage = receipt.ReminderDate;
			receiptTable.ProjNr = receipt.ProjectNumber;
			receiptTable.Zusatztext = receipt.AdditionalText;
			receiptTable.BestNr = receipt.PurchaseOrderNumber;
			receiptTable.ZahlKondID = receipt.ReceiptConditionI3D;
			receiptTable.ZahlKond = receipt.ReceiptConditionText;
			receiptTable.GutschriftGrundI3D = receipt.ReceiptReasonI3D;
			receiptTable.GutschriftGrundText = receipt.ReceiptReasonText;
			receiptTable.LiefKundEmpfaenger = receipt.DeliveryAddress;
			receiptTable.LiefKundI3D = receipt.DeliveryAddressCustomerI3D;
			receiptTable.LiefKundAnschriftI3D = receipt.DeliveryAddressAddressI3D;
			receiptTable.LiefKundPersonI3D = receipt.DeliveryAddressContactPersonI3D;
			receiptTable.LiefKundInfo = receipt.DeliveryAddressInformation;
			receiptTable.RechKundEmpfaenger = receipt.InvoiceAddress;
			receiptTable.RechKundI3D = receipt.InvoiceAddressCustomerI3D;
			receiptTable.RechKundAnschriftI3D = receipt.InvoiceAddressAddressI3D;
			receiptTable.RechKundPersonI3D = receipt.InvoiceAddressContactPersonI3D;
			receiptTable.RechKundInfo = receipt.InvoiceAddressInformation;
			receiptTable.LizenznehmerKundEmpfaenger = receipt.LicenseeAddress;
			receiptTable.LizenznehmerKundI3D = receipt.LicenseeAddressCustomerI3D;
			receiptTable.LizenznehmerKundAnschriftI3D = receipt.LicenseeAddressAddressI3D;
			receiptTable.LizenznehmerKundPersonI3D = receipt.LicenseeAddressContactPersonI3D;
			receiptTable.LizenznehmerKundInfo = receipt.LicenseeAddressInformation;
			receiptTable.VertragsI3D = receipt.ContractI3D;
			// The alternative delivery and invoice flags are stored as 1 or 0, apart from the
			// address fields copied above.
			receiptTable.LiefKundFremd = receipt.UsedAlternativeDeliveryAddress ? 1 : 0;
			receiptTable.RechKundFremd = receipt.UsedAlternativeInvoiceAddress ? 1 : 0;
			// Stored as 1 or 0 like the other flag columns.
			receiptTable.WertGutschrift = receipt.OnlyPriceValue.ToOneZeroInteger();
			receiptTable.CurrencyFactorIsFixed = receipt.CurrencyFactorIsFixed;
			receiptTable.CampaignI3D = receipt.CampaignI3D;
			// IgnoreRabatt is 1 only when no item is of kind TextWithHidePrice; one such item sets
			// it to 0, and an empty item list gives 1.
			receiptTable.IgnoreRabatt = !receipt.GetReceiptItems().Any(f => f.Kind == ReceiptItemKind.TextWithHidePrice) ? 1 : 0;
		}

		protected override GutKopf CreateNewReceiptTable()
		{
			// Items starts empty so a new header can take item rows before it is saved.
			return new GutKopf
			{
				Items = new List<GutPos>()
			};
		}

		protected override GutKopf GetExistingReceiptTable(int i3D)
		{
			// Returns null when no header with this id exists.
			return Session.Get<GutKopf>(i3D);
		}

		protected override Guid? GetConcurrencyControlGuid(GutKopf receiptTable)
		{
			// GUI3D holds the concurrency-control token, read here and overwritten through the
			// setter below.
			return receiptTable.GUI3D;
		}

		/// <summary>
		/// Changes only the entity's GUI3D property. It is paired with GetConcurrencyControlGuid,
		/// which reads the same property.
		/// </summary>
		protected override void SetConcurrencyControlGuid(GutKopf receiptTable, Guid concurrencyControlGuid)
		{
			receiptTable.GUI3D = concurrencyControlGuid;
		}
	}
}
