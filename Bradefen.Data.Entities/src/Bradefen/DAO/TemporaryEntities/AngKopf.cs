/*
 * Defines a second receipt header entity that, like AbholKopf, implements IReceiptTable over a
 * list of its own position type, here AngPos. Beyond the shared address, currency and total
 * fields, it adds separate invoice and delivery recipient groups, leasing and service figures, and
 * a set of cart fields. GetReceiptItems copies Items into a new BaseEntity list, while RemoveItem
 * edits Items in place. Both handle Items being null, which is its state on a new instance.
 */
using Bradefen.Core.Extensions;
using Bradefen.DAO.Repositories.Sales.Receipts;
using Bradefen.Data.Entities;
using Bradefen.Interfaces.Sales.Receipts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.DAO.TemporaryEntities;

public class AngKopf : BaseEntity, IReceiptTable
{

    public int Nummer { get; set; }

    public int Version { get; set; }

    public int KundenID { get; set; }

    public int AnschriftID { get; set; }

    public int? PersonID { get; set; }

    public int? ServiceMonate { get; set; }

    public int? IsServiceShare { get; set; }

    public int? LizenznehmerKundPersonI3D { get; set; }

    public int? LcmStatus { get; set; }

    public int? ErstelltAusI3D { get; set; }

    public int? ErstelltAusArt { get; set; }

    public int? ErstelltAusNummer { get; set; }

    public int? KostenstellenI3D { get; set; }

    public int? GeaendertVonI3D { get; set; }

    public int? FertigungskonfI3D { get; set; }

    /// <summary>
    /// Here InfoAnzeigen and the flags MwStNichtAusweisbar, PostfachAktiv, Bar and IgnoreRabatt are
    /// bool?, whereas AbholKopf stores the same names as int?.
    /// </summary>
    public bool? InfoAnzeigen { get; set; }

    public int? FilialgeberI3D { get; set; }

    public int? LizenznehmerKundI3D { get; set; }

    public int? LizenznehmerKundAnschriftI3D { get; set; }

    /// <summary>
    /// The RechKund, LiefKund and LizenznehmerKund groups each hold their own id, address id and
    /// person id. Nothing in this class checks that an address or person id belongs to the id in
    /// its group.
    /// </summary>
    public int? RechKundAnschriftI3D { get; set; }

    public int? RechKundPersonI3D { get; set; }

    public int? LiefKundI3D { get; set; }

    public int? LiefKundAnschriftI3D { get; set; }

    public int? LiefKundPersonI3D { get; set; }

    public int? ErstelltDurch { get; set; }

    public int? LeistungImAusland { get; set; }

    public int? LiefKundFremd { get; set; }

    public int? LSuREvVersand { get; set; }

    public int? RechKundFremd { get; set; }

    public int? Teillieferung { get; set; }

    public int? RechKundI3D { get; set; }

    public int? BearbeiterI3D { get; set; }

    public int? ErstellerI3D { get; set; }

    public int? FilialI3D { get; set; }

    public int? KostentraegerI3D { get; set; }

    public int? FreigabeStatus { get; set; }

    public int? Direktlieferung { get; set; }

    public bool? MwStNichtAusweisbar { get; set; }

    public bool? PostfachAktiv { get; set; }

    public bool? Bar { get; set; }

    public int? AbschlI3D { get; set; }

    public int? ZahlKondRechI3D { get; set; }

    public int? DocDirI3D { get; set; }

    public int? Techniker2ID { get; set; }

    public int? Leasing { get; set; }

    public int? Angebotklasse { get; set; }

    public int? AngebKlassifI3D { get; set; }

    public int? ToDoI3D { get; set; }

    public int? LandI3D { get; set; }

    public int? CurrencyI3D { get; set; }

    public int? MwstArt { get; set; }

    public int? LeasingMonate { get; set; }

    public int? InnendienstID { get; set; }

    public int? AussendienstID { get; set; }

    public int? TechnikerID { get; set; }

    public int? ZahlKondID { get; set; }

    public int? LieferbedID { get; set; }

    public int? Status { get; set; }

    public int? LockUserI3D { get; set; }

    public int? Import { get; set; }

    public bool? IgnoreRabatt { get; set; }

    /// <summary>
    /// Non-nullable, so an unset Datum reads as default(DateTime); the other dates here are
    /// nullable.
    /// </summary>
    public DateTime Datum { get; set; }

    public DateTime? WVorlage { get; set; }

    public DateTime? ProjektEnde { get; set; }

    public DateTime? ErstelltDatum { get; set; }

    public DateTime? GeaendertDatum { get; set; }

    public DateTime? Bereitstellung { get; set; }

    public DateTime? Lieferdatum { get; set; }

    /// <summary>
    /// Amounts are double?, so a lifted sum such as Netto + Rabatt is null as soon as either side
    /// is null. ReportReceiptHead.CurrencyFactor is decimal, so copying CurrencyFactor there needs
    /// a cast and a null rule.
    /// </summary>
    public double? Netto { get; set; }

    public double? Brutto { get; set; }

    public double? SummeEK { get; set; }

    public double? CurrencyFactor { get; set; }

    public double? LeasingSatz { get; set; }

    public double? LeasingRate { get; set; }

    public double? ServiceRate { get; set; }

    public double? ServiceGebuehr { get; set; }

    public double? LeasingGebuehr { get; set; }

    public double? NettoOriginal { get; set; }

    public double? BruttoOriginal { get; set; }

    public double? Rabatt { get; set; }

    public double? SummeEKOriginal { get; set; }

    public double? ServiceSatz { get; set; }

    public bool? IsPositionProvision { get; set; }

    public string Empfanger { get; set; } = null!;

    public string Strasse { get; set; } = null!;

    /// <summary>
    /// Spelled PLZ here but Plz on AbholKopf, so a case-sensitive lookup by property name treats
    /// them as two different properties.
    /// </summary>
    public string PLZ { get; set; } = null!;

    public string Ort { get; set; } = null!;

    public string Tel { get; set; } = null!;

    public string Fax { get; set; } = null!;

    public string LiefKundInfo { get; set; } = null!;

    /// <summary>
    /// Unlike most strings here, LizenznehmerKundEmpfaenger and LizenznehmerKundInfo have no
    /// initializer. They are null until set, just as the null! ones are in practice.
    /// </summary>
    public string LizenznehmerKundEmpfaenger { get; set; }

    public string LizenznehmerKundInfo { get; set; }

    public string BestNr { get; set; } = null!;

    public string Zusatztext { get; set; } = null!;

    public string ProjNr { get; set; } = null!;

    public string RechKundEmpfaenger { get; set; } = null!;

    public string RechKundInfo { get; set; } = null!;

    public string LiefKundEmpfaenger { get; set; } = null!;

    public string AbschlGrund { get; set; } = null!;

    public string BradefenVersion { get; set; } = null!;

    public string LockUniqueID { get; set; } = null!;

    public string LieferbedingungsText { get; set; } = null!;

    public string RechnungskonditionsText { get; set; } = null!;

    /// <summary>
    /// Non-nullable here, while AbholKopf declares GeaendertVersion and CurrencyString as string?.
    /// </summary>
    public string GeaendertVersion { get; set; } = null!;

    public string CurrencyString { get; set; } = null!;

    public string Info { get; set; } = null!;

    public string Projektnummer { get; set; } = null!;

    public string AngUeberschrift { get; set; } = null!;

    public string Postfach { get; set; } = null!;

    public string Abteilung { get; set; } = null!;

    public string Mail { get; set; } = null!;

    public string Ansprech { get; set; } = null!;

    public string KurzZeich { get; set; } = null!;

    public string Ersteller { get; set; } = null!;

    public string ZahlKond { get; set; } = null!;

    public string LockUser { get; set; } = null!;

    public Guid? GUI3D { get; set; }

    public int? VertragsI3D { get; set; }

    public bool? CurrencyFactorIsFixed { get; set; }

    public int? CampaignI3D { get; set; }

    public int? ReceiptUserStateI3D { get; set; }

    /// <summary>
    /// IsCart and CartAssembleArticles are plain bool and start false. Nothing in this class ties
    /// CartName, CartDescription, CartCreatorContactPersonI3D or CartState to IsCart, so those can
    /// be set on a header that is not a cart.
    /// </summary>
    public bool IsCart { get; set; }

    public string CartName
    {
        get;
        set;
    }

    public string CartDescription { get; set; }

    public int? CartCreatorContactPersonI3D { get; set; }

    public bool CartAssembleArticles { get; set; }

    /// <summary>
    /// A nullable enum, so null means no cart state and is distinct from every ReceiptCartState
    /// value.
    /// </summary>
    public ReceiptCartState? CartState { get; set; }

    // collection

    public IList<AngPos> Items { get; set; }

    /// <summary>
    /// ToList returns a new list, so adding to or removing from the result leaves Items as it was.
    /// </summary>
    public IList<BaseEntity> GetReceiptItems()
    {
        return Items.EmptyIfNull().Cast<BaseEntity>().ToList();
    }

    /// <summary>
    /// Does nothing when Items is null. An entity of another type turns into null through as, and
    /// the bool result of Remove is discarded.
    /// </summary>
    public void RemoveItem(BaseEntity entity)
    {
        if (Items != null)
        {
            Items.Remove(entity as AngPos);
        }
    }
}
