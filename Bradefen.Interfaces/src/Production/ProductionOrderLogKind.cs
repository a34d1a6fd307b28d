/*
 * Kinds of production-order log entry, each carrying a German Description text naming the change
 * it records.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Production;

public enum ProductionOrderLogKind
{
    /// <summary>
    /// Values 0 to 3 are pinned explicitly; every later member is numbered by its position.
    /// </summary>
    [Description("Produktionsauftrag erstellt")]
    ProductionOrderCreated = 0,

    [Description("Produktionsauftrag abgeschlossen")]
    ProductionOrderCompletion = 1,

    [Description("Produktionsschritt gestarted")]
    StepStarted = 2,

    [Description("Produktionsschritt abgeschlossen")]
    StepCompletion = 3,

    /// <summary>
    /// Implicit from here on: this member is 4 and each following one adds 1. Inserting or
    /// reordering members below this line changes every later number, so numbers stored or
    /// exchanged elsewhere would then map to other kinds; new members belong at the end.
    /// </summary>
    [Description("Produktionsauftrag Aktiv-Status")]
    ProductionOrderActiveState,

    [Description("Kommentar geändert")]
    ProductionOrderCommentChanged,

    [Description("Auftrag Fertigstellungsdatum verändert")]
    ProductionOrderPlannedFinishDateChanged,

    [Description("Produktionsschritt entfernt")]
    ProductionOrderItemRemoved,

    [Description("Produktionsschritt zugefügt")]
    ProductionOrderItemAdded,

    [Description("Produktionsschritt Aktiv-Status")]
    ProductionOrderItemActiveState,

    [Description("Produktionsschritt Kommentar geändert")]
    ProductionOrderItemCommentChanged,

    [Description("Produktionsschritt Beschreibung geändert")]
    ProductionOrderItemDescriptionChanged,

    [Description("Produktionsschritt Dauer geändert")]
    ProductionOrderItemDurationChanged,

    [Description("Produktionsschritt Reihenfolge geändert")]
    ProductionOrderItemSortOrderChanged,

    [Description("Produktionsschritt benötigte Menge geändert")]
    ProductionOrderItemRequiredAmountChanged,

    [Description("Produktionsschritt produzierte Menge geändert")]
    ProductionOrderItemProducedAmountChanged,

    [Description("Produktionsschritt Maschinentyp geändert")]
    ProductionOrderItemMachineKindChanged,

    [Description("Produktionsschritt Maschine geändert")]
    ProductionOrderItemMachineChanged,

    [Description("Datum der Ausführung wurde geändert")]
    ProductionOrderItemExecutionChanged,

    /// <summary>
    /// Value 19, directly after ProductionOrderItemExecutionChanged at 18.
    /// </summary>
    [Description("Ausführungsart wurde geändert")]
    ProductionOrderItemExecutionDailyRunPhaseChanged,

    /// <summary>
    /// Value 20 by implicit numbering.
    /// </summary>
    [Description("Produktionsschritt Status geändert")]
    ProductionOrderItemStateChanged,

    [Description("Produktionsschritt Arbeiter geändert")]
    ProductionOrderItemWorkingEmployeeChanged,

    [Description("Produktionsschritt Länge geändert")]
    ProductionOrderItemLengthInMmChanged,
    
    [Description("Produktionsschritt Höhe geändert")]
    ProductionOrderItemHeightInMmChanged,
    
    [Description("Produktionsschritt Dichte geändert")]
    ProductionOrderItemThicknessInMm,

    /// <summary>
    /// Last member, value 25; appending after it keeps all existing numbers unchanged.
    /// </summary>
    [Description("Produktionsschritt Gewicht geändert")]
    ProductionOrderItemWeightInKg
}
