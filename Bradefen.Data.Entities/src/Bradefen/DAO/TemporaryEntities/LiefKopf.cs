/*
 * Holds the header fields of one record as auto-properties, plus a nullable list of LiefPos items
 * that two helper methods expose as BaseEntity. GetReceiptItems hands out a new list each call, so
 * changes to that copy do not reach Items. RemoveItem works on Items itself. Apart from those two
 * methods the class has no logic, so totals, flags and the paired customer fields are set and kept
 * consistent by callers.
 */
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities;
using Bradefen.DAO.Repositories.Sales.Receipts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.DAO.TemporaryEntities;

public class LiefKopf : BaseEntity, IReceiptTable
{
    #region Properties

    /// <summary>
    /// Null until assigned; nothing in this class generates a Guid.
    /// </summary>
    public Guid? GUI3D { get; set; }
    /// <summary>
    /// Nummer and Version are plain ints, so they read as 0 until set, unlike the nullable ids that
    /// follow.
    /// </summary>
    public int Nummer { get; set; }
    public int Version { get; set; }
    public int? KundenID { get; set; }
    public int? AnschriftID { get; set; }
    public int? PersonID { get; set; }
    public int? CreatedFromObjectKind { get; set; }
    public int? DurchRMAGeschlossen { get; set; }
    public int? LizenznehmerKundI3D { get; set; }
    public int? LizenznehmerKundAnschriftI3D { get; set; }
    public int? LizenznehmerKundPersonI3D { get; set; }
    public int? KostenstellenI3D { get; set; }
    public int? CreatedFromObjectI3D { get; set; }
    public int? ErstelltDurch { get; set; }
    public int? GeaendertVonI3D { get; set; }
    public int? FertigungskonfI3D { get; set; }
    public int? InfoAnzeigen { get; set; }
    public int? LieferscheinGrundI3D { get; set; }
    public int? FilialgeberI3D { get; set; }
    public int? FilialI3D { get; set; }
    public int? Bar { get; set; }
    public int? ToDoI3D { get; set; }
    public int? KostentraegerI3D { get; set; }
    public int? Var1Lieferschein { get; set; }
    public int? FreigabeStatus { get; set; }
    public int? PostfachAktiv { get; set; }
    public int? LSuREvVersand { get; set; }
    public int? Teillieferung { get; set; }
    public int? Direktlieferung { get; set; }
    public int? BearbeiterI3D { get; set; }
    public int? ErstellerI3D { get; set; }
    public int? DocDirI3D { get; set; }
    public int? LandI3D { get; set; }
    public int? MwStNichtAusweisbar { get; set; }
    public int? LeistungImAusland { get; set; }
    public int? LiefKundFremd { get; set; }
    public int? RechKundFremd { get; set; }
    /// <summary>
    /// The LiefKund and RechKund groups each store a customer, address and person id separately;
    /// nothing links or validates the three within a group.
    /// </summary>
    public int? LiefKundI3D { get; set; }
    public int? LiefKundAnschriftI3D { get; set; }
    public int? LiefKundPersonI3D { get; set; }
    public int? RechKundI3D { get; set; }
    public int? RechKundAnschriftI3D { get; set; }
    public int? RechKundPersonI3D { get; set; }
    public int? Leasing { get; set; }
    public int? LeasingMonate { get; set; }
    public int? InnendienstID { get; set; }
    public int? AussendienstID { get; set; }
    public int? TechnikerID { get; set; }
    public int? Techniker2ID { get; set; }
    public int? IgnoreRabatt { get; set; }
    public int? CurrencyI3D { get; set; }
    public int? MwstArt { get; set; }
    public int? Lieferstatus { get; set; }
    public int? LiefPersonalI3D { get; set; }
    public int? ScanDocI3D { get; set; }
    public int? ZahlKondID { get; set; }
    public int? LieferBedID { get; set; }
    public int? Status { get; set; }
    public int? LockUserI3D { get; set; }
    public int? AusAuf { get; set; }
    public int? Service { get; set; }
    /// <summary>
    /// Non-nullable, so a new instance holds DateTime.MinValue here rather than null.
    /// </summary>
    public DateTime Datum { get; set; }
    public DateTime? WVorlage { get; set; }
    public DateTime? Lieferdatum { get; set; }
    public DateTime? Bereitstellung { get; set; }
    public DateTime? ErstelltDatum { get; set; }
    public DateTime? Var2Lieferschein { get; set; }
    public DateTime? GeaendertDatum { get; set; }
    public DateTime? LiefEskDatum { get; set; }
    public DateTime? SendDateOfProduct { get; set; }
    /// <summary>
    /// Netto, Brutto and SummeEK and their Original counterparts are independent doubles, and none
    /// is computed from another here.
    /// </summary>
    public double? Netto { get; set; }
    public double? Brutto { get; set; }
    public double? SummeEK { get; set; }
    /// <summary>
    /// CurrencyFactorIsFixed does not stop CurrencyFactor from being overwritten; honouring the
    /// flag is up to callers.
    /// </summary>
    public double? CurrencyFactor { get; set; }
    public double? LeasingSatz { get; set; }
    public double? LeasingRate { get; set; }
    public double? LeasingGebuehr { get; set; }
    public double? NettoOriginal { get; set; }
    public double? BruttoOriginal { get; set; }
    public double? Rabatt { get; set; }
    public double? SummeEKOriginal { get; set; }
    public bool? IsPositionProvision { get; set; }
    public string ErstellungsArt { get; set; }
    public string Empfanger { get; set; }
    public string Strasse { get; set; }
    public string Plz { get; set; }
    public string Ort { get; set; }
    public string Tel { get; set; }
    public string LizenznehmerKundEmpfaenger { get; set; }
    public string LizenznehmerKundInfo { get; set; }
    public string BradefenVersion { get; set; }
    public string LockUniqueID { get; set; }
    public string LieferbedingungsText { get; set; }
    public string GeaendertVersion { get; set; }
    public string LieferscheinGrundText { get; set; }
    public string Trackingnummer { get; set; }
    public string RechKundInfo { get; set; }
    public string Zusatztext { get; set; }
    public string BestNr { get; set; }
    public string ProjNr { get; set; }
    public string Postfach { get; set; }
    public string Abteilung { get; set; }
    public string LockUser { get; set; }
    public string CurrencyString { get; set; }
    public string Info { get; set; }
    public string LiefKundEmpfaenger { get; set; }
    public string LiefKundInfo { get; set; }
    public string RechKundEmpfaenger { get; set; }
    public string Fax { get; set; }
    public string Mail { get; set; }
    public string Ansprech { get; set; }
    public string KurzZeich { get; set; }
    public string Ersteller { get; set; }
    public string ZahlKond { get; set; }
    public int? VertragsI3D { get; set; }
    public bool? CurrencyFactorIsFixed { get; set; }
    public int? CampaignI3D { get; set; }
    public string TrackingNumberURL { get; set; }
    public int? ReceiptUserStateI3D { get; set; }

    #endregion

    /// <summary>
    /// Null by default. Both methods below handle a null list, so callers may use them before Items
    /// is assigned.
    /// </summary>
    public IList<LiefPos>? Items { get; set; }

    /// <summary>
    /// Get up to date receipt items for enhanced receipt
    /// </summary>
    public IList<BaseEntity> GetReceiptItems()
    {
        // Cast only upcasts each LiefPos, so it cannot fail on the element type. ToList then
        // builds a new List holding the same item references, so adding to or removing from the
        // result does not change Items.
        return Items.EmptyIfNull().Cast<BaseEntity>().ToList();
    }

    /// <summary>
    /// Remove specific Entry from list
    /// </summary>
    public void RemoveItem(BaseEntity entity)
    {
        // Without this check, an unset Items would throw NullReferenceException on Remove; with
        // it, the call does nothing.
        if (Items != null)
        {
            // If entity is not a LiefPos, the as cast yields null and the call tries to remove a
            // null entry instead. The bool that Remove returns is discarded, so the caller gets no
            // sign of whether anything was removed.
            Items.Remove(entity as LiefPos);
        }
    }
}
