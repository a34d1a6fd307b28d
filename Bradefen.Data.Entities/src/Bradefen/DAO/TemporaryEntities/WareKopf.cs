/*
 * Holds one header record as nullable settable properties plus an Items list of WarePos rows. It
 * implements IReceiptTable so code typed against that interface can list and remove rows as
 * BaseEntity. GetReceiptItems passes Items through EmptyIfNull before casting into a fresh list.
 * RemoveItem uses a null-conditional call, so it does nothing while Items is null.
 */
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities;
using Bradefen.DAO.Repositories.Sales.Receipts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.DAO.TemporaryEntities;

public class WareKopf : BaseEntity, IReceiptTable
{
    public string Notiz { get; set; }
    /// <summary>
    /// ConcurrencyControlGuid is null on a new instance; nothing in this class sets or compares it.
    /// </summary>
    public Guid? ConcurrencyControlGuid { get; set; }
    public int? Nummer { get; set; }
    /// <summary>
    /// Version and AktuelleVersion are independent int? values; neither is kept in step with the
    /// other here.
    /// </summary>
    public int? Version { get; set; }
    public int? AktuelleVersion { get; set; }
    public int? WiedervorlageToDoI3D { get; set; }
    public int? KreditorI3D { get; set; }
    public int? BranchOrigin { get; set; }
    public int? HasPostOfficeBox { get; set; }
    public int? ChangedThroughApplication { get; set; }
    public int? ErstelltVonI3D { get; set; }
    public int? GeaendertVonI3D { get; set; }
    public int? DocDirI3D { get; set; }
    public int? FrachtVerteilung { get; set; }
    public int? VersicherungsVerteilung { get; set; }
    public int? BranchI3D { get; set; }
    public int? ZahlKondI3D { get; set; }
    public int? SpaeteBuchung { get; set; }
    public int? MwStAusweisen { get; set; }
    public int? Bar { get; set; }
    public int? ToDoI3D { get; set; }
    public int? WareneingangGrundI3D { get; set; }
    public int? LandI3D { get; set; }
    public int? WaehrungI3D { get; set; }
    public int? CurrencyI3D { get; set; }
    public int? AuftragI3D { get; set; }
    public int? LockUserI3D { get; set; }
    public int? Status { get; set; }
    public int? AnschriftI3D { get; set; }
    public int? PersonI3D { get; set; }
    public int? LieferKundenI3D { get; set; }
    public int? LieferAnschriftI3D { get; set; }
    public int? LieferPersonI3D { get; set; }
    public int? PersonalI3D { get; set; }
    public double? Fracht { get; set; }
    public double? FrachtFreiAb { get; set; }
    public double? Mindestbestellwert { get; set; }
    public double? Mindermengenzuschlag { get; set; }
    public DateTime? Datum { get; set; }
    public DateTime? Lieferdatum { get; set; }
    public DateTime? WiedervorlageDatum { get; set; }
    public DateTime? LieferscheinDatum { get; set; }
    public DateTime? ErstelltDatum { get; set; }
    public DateTime? GeaendertDatum { get; set; }
    public double? CurrencyFactor { get; set; }
    public double? SummeNetto { get; set; }
    public double? Versicherung { get; set; }
    /// <summary>
    /// These bool? flags are three-state: a new instance reads null, not false.
    /// </summary>
    public bool? IsNotAssignToOrder { get; set; }
    public bool? SeparateVersicherung { get; set; }
    public bool? SeparateFracht { get; set; }
    public string Empfanger { get; set; }
    public string LieferEmpfanger { get; set; }
    public string Tel { get; set; }
    public string Fax { get; set; }
    public string Mail { get; set; }
    public string CurrencyString { get; set; }
    public string ErstelltVersion { get; set; }
    public string GeaendertVersion { get; set; }
    public string VarFeld1 { get; set; }
    public string LockUser { get; set; }
    public string ZahlKondText { get; set; }
    public string LieferscheinNr { get; set; }
    public string LockUniqueID { get; set; }
    public string LieferEmpfaengerInfo { get; set; }
    public string WareneingangGrundText { get; set; }
    public string Street { get; set; }
    public string PostOfficeBox { get; set; }
    public string Zip { get; set; }
    public string City { get; set; }
    public string ContactName { get; set; }
    /// <summary>
    /// Items is null until assigned; RemoveItem below guards that case with a null-conditional
    /// call.
    /// </summary>
    public IList<WarePos> Items { get; set; }

    /// <summary>
    /// The list returned is new, so removing from it leaves Items unchanged; the rows inside are
    /// the same objects, so edits to them show through.
    /// </summary>
    public IList<BaseEntity> GetReceiptItems()
    {
        return Items.EmptyIfNull().Cast<BaseEntity>().ToList();
    }

    public void RemoveItem(BaseEntity entity)
    {
        // With Items null the whole call is skipped; otherwise a non-WarePos argument becomes null
        // through as, and the bool result of Remove is discarded.
        Items?.Remove(entity as WarePos);
    }
}
