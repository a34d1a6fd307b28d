/*
 * Defines a flat receipt header shape for reporting, covering number, version, date, state,
 * addresses, conditions, currency and contact data, plus a list of ReportReceiptItem positions.
 * Most properties carry Description and Category("REPORT") attributes from System.ComponentModel.
 * These are metadata only, and nothing in this class reads them. A few ids, such as BranchI3D,
 * ContactPersonI3D and the condition ids, carry neither attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Bradefen.Interfaces.Sales.Receipts.Report.CustomerAssets;

public class ReportReceiptHead
{
    [Description("ID")]
    [Category("REPORT")]
    public int I3D { get; set; }

    [Description("Lieferdatum")]
    [Category("REPORT")]
    public DateTime? DeliveryDate { get; set; }
    
    /// <summary>
    /// PreparationDate and DeliveryConditionI3D have no Description or Category.
    /// DeliveryConditionText is stored separately, and nothing here keeps the text in step with the
    /// id.
    /// </summary>
    public DateTime? PreparationDate { get; set; }

    public int? DeliveryConditionI3D { get; set; }

    [Description("Lieferbedingung")]
    [Category("REPORT")]
    public string DeliveryConditionText { get; set; }

    [Description("Lieferadresse")]
    [Category("REPORT")]
    public string DeliveryAddress { get; set; }

    [Description("Lieferadresseinformation")]
    [Category("REPORT")]
    public string DeliveryAddressInformation { get; set; }

    [Description("Rechnungsadresse")]
    [Category("REPORT")]
    public string InvoiceAddress { get; set; }

    [Description("Rechnungsadresseinformation")]
    [Category("REPORT")]
    public string InvoiceAddressInformation { get; set; }

    [Description("Lizenzadresse")]
    [Category("REPORT")]
    public string LicenseeAddress { get; set; }

    [Description("Lizenzadresseinformation")]
    [Category("REPORT")]
    public string LicenseeAddressInformation { get; set; }

    [Description("SepaMandateID")]
    [Category("REPORT")]
    public int? MandatI3D { get; set; }

    /// <summary>
    /// Enum-typed and non-nullable, so a new instance holds the zero value of the enum rather than
    /// null.
    /// </summary>
    [Description("Belegart")]
    [Category("REPORT")]
    public BradefenObjectKindNumeric ReceiptKind { get; set; }

    [Description("Belegnummer")]
    [Category("REPORT")]
    public int Number { get; set; }

    [Description("Bestellnummer")]
    [Category("REPORT")]
    public string PurchaseOrderNumber { get; set; }

    /// <summary>
    /// Non-nullable, unlike DeliveryDate, so an unset Date reads as default(DateTime).
    /// </summary>
    [Description("Belegdatum")]
    [Category("REPORT")]
    public DateTime Date { get; set; }

    [Description("Zusatztext")]
    [Category("REPORT")]
    public string AdditionalText { get; set; }

    [Description("Belegversion")]
    [Category("REPORT")]
    public int Version { get; set; }

    [Description("Belegempfänger")]
    [Category("REPORT")]
    public string Receiver { get; set; }

    [Description("Telefon")]
    [Category("REPORT")]
    public string Phone { get; set; }

    [Description("Fax")]
    [Category("REPORT")]
    public string Fax { get; set; }

    [Description("Mail-Adresse")]
    [Category("REPORT")]
    public string Email { get; set; }

    public int? BranchI3D { get; set; }

    [Description("Kundennummer (ID)")]
    [Category("REPORT")]
    public int CustomerI3D { get; set; } //Customer number without Prefix / (ID)

    public int? ContactPersonI3D { get; set; }

    [Description("Projektnummer")]
    [Category("REPORT")]
    public string ProjectNumber { get; set; }

    [Description("Belegstatus")]
    [Category("REPORT")]
    public ReceiptState State { get; set; }

    /// <summary>
    /// Stored independently of State, so assigning one does not update the other.
    /// </summary>
    [Description("BelegstatusText")]
    [Category("REPORT")]
    public string StateText { get; set; }

    public int? ReceiptConditionI3D { get; set; }

    [Description("Angebot/auftrag Zahlungskondition Text")]
    [Category("REPORT")]
    public string ReceiptConditionText { get; set; }

    public int? PaymentConditionI3D { get; set; }

    [Description("Zahlungskondition Text")]
    [Category("REPORT")]
    public string PaymentConditionText { get; set; }

    /// <summary>
    /// Stored as decimal here, while the header entities store CurrencyFactor as double?. The
    /// conversion is explicit and must decide what a null becomes, since this property cannot hold
    /// null.
    /// </summary>
    [Description("Währungsfaktor ")]
    [Category("REPORT")]
    public decimal CurrencyFactor { get; set; }

    [Description("Währung")]
    [Category("REPORT")]
    public string CurrencyString { get; set; }

    /// <summary>
    /// Plain bool, so a null from a nullable source flag cannot be represented here.
    /// </summary>
    [Description("Barrechnung")]
    [Category("REPORT")]
    public bool IsCashAsset { get; set; }

    [Description("LandID")]
    [Category("REPORT")]
    public int? CountryI3D { get; set; }

    [Description("Information")]
    [Category("REPORT")]
    public string Information { get; set; }

    [Description("Strasse")]
    [Category("REPORT")]
    public string Street { get; set; }

    [Description("Postfach")]
    [Category("REPORT")]
    public string PostOfficeBox { get; set; }

    [Description("PLZ")]
    [Category("REPORT")]
    public string Zip { get; set; }

    [Description("ORT")]
    [Category("REPORT")]
    public string City { get; set; }

    [Description("Kontaktperson")]
    [Category("REPORT")]
    public string ContactName { get; set; }



    [Description("KostenstelleID")]
    [Category("REPORT")]
    public int? CostCenterI3D { get; set; }

    [Description("KostenträgerID")]
    [Category("REPORT")]
    public int? CostObjectI3D { get; set; }

    /// <summary>
    /// global:: starts the lookup at the root namespace, so the type resolves to
    /// Bradefen.Data.Entities.Sales.Report.CustomerAssets even though this file sits inside
    /// Bradefen.Interfaces. The list is null until assigned.
    /// </summary>
    [Description("Positionen")]
    [Category("REPORT")]
    public List<global::Bradefen.Data.Entities.Sales.Report.CustomerAssets.ReportReceiptItem> Items { get; set; }
}
