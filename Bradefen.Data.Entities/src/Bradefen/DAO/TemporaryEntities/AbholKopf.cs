/*
 * Defines a receipt header entity that holds address, currency, totals and status fields together
 * with an Items list of AbholPos positions, and exposes those positions through the IReceiptTable
 * members. Reading items yields a fresh BaseEntity list built from Items, while RemoveItem changes
 * Items in place. Both handle Items being null, which is its state on a new instance because
 * nothing initializes it.
 */
using Bradefen.DAO.Repositories.Sales.Receipts;
using Bradefen.Data.Entities;
using Bradefen.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.DAO.TemporaryEntities;

public class AbholKopf : BaseEntity, IReceiptTable
{

    public Guid? GUI3D { get; set; }

    /// <summary>
    /// Nummer, Version, KundenID and AnschriftID are plain int, so an unset value reads as 0 rather
    /// than null, unlike the nullable id fields around them.
    /// </summary>
    public int Nummer { get; set; }

    public int Version { get; set; }

    public int KundenID { get; set; }

    public int AnschriftID { get; set; }

    public int? PersonID { get; set; }

    public int? KostenstellenI3D { get; set; }

    public int? AbholscheinGrundI3D { get; set; }

    public int? FilialgeberI3D { get; set; }

    /// <summary>
    /// InfoAnzeigen, MwStNichtAusweisbar, PostfachAktiv, Bar and IgnoreRabatt are int? here but
    /// bool? on AngKopf, so values copied between the two headers cannot be assigned directly and
    /// need a conversion.
    /// </summary>
    public int? InfoAnzeigen { get; set; }

    public int? LizenznehmerKundI3D { get; set; }

    public int? LizenznehmerKundAnschriftI3D { get; set; }

    public int? LizenznehmerKundPersonI3D { get; set; }

    public int? KostentraegerI3D { get; set; }

    public int? FreigabeStatus { get; set; }

    public int? DocDirI3D { get; set; }

    public int? ErstelltDurch { get; set; }

    public int? GeaendertVonI3D { get; set; }

    public int? FertigungskonfI3D { get; set; }

    public int? ErstellerI3D { get; set; }

    public int? FilialI3D { get; set; }

    public int? MwStNichtAusweisbar { get; set; }

    public int? Bar { get; set; }

    public int? ToDoI3D { get; set; }

    public int? IgnoreRabatt { get; set; }

    public int? AussendienstID { get; set; }

    public int? TechnikerID { get; set; }

    public int? Techniker2ID { get; set; }

    public int? LandI3D { get; set; }

    public int? PostfachAktiv { get; set; }

    public int? BearbeiterI3D { get; set; }

    public int? ZahlKondID { get; set; }

    public int? Status { get; set; }

    public int? LockUserI3D { get; set; }

    public int? CurrencyI3D { get; set; }

    public int? MwstArt { get; set; }

    public int? InnendienstID { get; set; }

    /// <summary>
    /// Non-nullable, so a header whose date was never set holds default(DateTime) rather than null.
    /// </summary>
    public DateTime Datum { get; set; }

    public DateTime? WVorlage { get; set; }

    public DateTime? ErstelltDatum { get; set; }

    public DateTime? GeaendertDatum { get; set; }

    public double? Netto { get; set; }

    public double? Brutto { get; set; }

    public double? SummeEK { get; set; }

    /// <summary>
    /// Stored as double?, while ReportReceiptHead.CurrencyFactor is decimal; moving a value across
    /// needs an explicit cast and a rule for null.
    /// </summary>
    public double? CurrencyFactor { get; set; }

    public double? NettoOriginal { get; set; }

    public double? BruttoOriginal { get; set; }

    public double? Rabatt { get; set; }

    public double? SummeEKOriginal { get; set; }

    /// <summary>
    /// Declared non-nullable but initialized with null!, so this and the other strings set this way
    /// are null at runtime until assigned, and readers get no protection from the annotation.
    /// </summary>
    public string Empfanger { get; set; } = null!;

    public string Strasse { get; set; } = null!;

    public string Plz { get; set; } = null!;

    public string Ort { get; set; } = null!;

    public string Tel { get; set; } = null!;

    public string Fax { get; set; } = null!;

    public string? GeaendertVersion { get; set; }

    public string? AbholscheinGrundText { get; set; }

    public string? LizenznehmerKundEmpfaenger { get; set; }

    public string? LizenznehmerKundInfo { get; set; }

    public string? CurrencyString { get; set; }

    public string Info { get; set; } = null!;

    public string Postfach { get; set; } = null!;

    public string Abteilung { get; set; } = null!;

    public string BradefenVersion { get; set; } = null!;

    public string LockUniqueID { get; set; } = null!;

    public string Mail { get; set; } = null!;

    public string Ansprech { get; set; } = null!;

    public string KurzZeich { get; set; } = null!;

    public string Ersteller { get; set; } = null!;

    public string ZahlKond { get; set; } = null!;

    public string LockUser { get; set; } = null!;

    public int? VertragsI3D { get; set; }

    public bool? CurrencyFactorIsFixed { get; set; }

    public int? CampaignI3D { get; set; }

    // collection

    public IList<AbholPos> Items { get; set; }


    /// <summary>
    /// Cast and ToList build a new list, so adding to or removing from the returned list leaves
    /// Items unchanged.
    /// </summary>
    public IList<BaseEntity> GetReceiptItems()
    {
        return Items.EmptyIfNull().Cast<BaseEntity>().ToList();
    }

    /// <summary>
    /// Does nothing when Items is null. An entity that is not an AbholPos becomes null through as,
    /// and the bool returned by Remove is discarded, so callers cannot tell whether anything was
    /// removed.
    /// </summary>
    public void RemoveItem(BaseEntity entity)
    {
        if (Items != null)
        {
            Items.Remove(entity as AbholPos);
        }
    }
}
