using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Bradefen.Data.WebServices.Warehousing;
using Bradefen.Interfaces.Administration.Environment;
using Bradefen.Interfaces.Production;

namespace TaldaLia.Bradefen.WebServices.Entities.Production.ProductionOrder;

/// <summary>
/// Production order header; its steps travel in ProductionOrderItems.
/// </summary>
[DataContract]
public class ProductionOrderDTO : BaseDTO
{
    #region data members

    [DataMember]
    public int OrderI3D { get; set; }

    [DataMember]
    public int OrderNumber { get; set; }
        
    /// <summary>
    /// Wenn das Produktionenauftrag über einen Auftrag eröffnet wird, Dann kann der Link 
    /// zwischen den Produktionsschritte und Auftragsposition bekommen   
    /// </summary>
    [DataMember]
    public int OrderItemI3D { get; set; }

    [DataMember]
    public bool IsActive { get; set; }

    [DataMember]
    public DateTime? PlannedFinishDate { get; set; }

    [DataMember]
    public string Comment { get; set; }

    /// <summary>
    /// Null after deserialization when the sender omits it, since no constructor initializes it.
    /// </summary>
    [DataMember]
    public List<ProductionOrderItemDTO> ProductionOrderItems { get; set; }

    [DataMember]
    public int? CreatedByI3D { get; set; }

    [DataMember]
    public DateTime? CreatedAt { get; set; }

    [DataMember]
    public string CreatedThroughApplicationVersion { get; set; }

    [DataMember]
    public int? ChangedByI3D { get; set; }

    [DataMember]
    public DateTime? ChangedAt { get; set; }

    [DataMember]
    public string ChangedThroughApplicationVersion { get; set; }

    /// <summary>
    /// Only the "changed" side carries the application kind; the creation side has only a version
    /// string.
    /// </summary>
    [DataMember]
    public CreatedThroughApplication ChangedThroughApplication { get; set; }

    #endregion

}

/// <summary>
/// Filter for production orders; nullable members are criteria that may be left out.
/// </summary>
[DataContract]
public class ProductionOrderFilter
{
    #region data members

    [DataMember]
    public int[]? I3Ds { get; set; }

    [DataMember]
    public bool? IsActive { get; set; }

    [DataMember]
    public int? OrderI3D { get; set; }

    [DataMember]
    public int? OrderItemI3D { get; set; }

    [DataMember]
    public int? OrderNumber { get; set; }
    
    /// <summary>
    /// Die I3D der gesuchte Maschinenart, in dem wir die Prduktionenaufträge, 
    /// die diese Maschine benutzt, bekommen können. 
    /// </summary>
    [DataMember]
    public int? MachineKindI3D { get; set; }

    [DataMember]
    public int? MachineI3D { get; set; }

    /// <summary>
    /// Plain bool, so an omitted value arrives as false.
    /// </summary>
    [DataMember]
    public bool LoadWithoutSteps { get; set; }

    #endregion
}

/// <summary>
/// One step of a production order; ProductionOrderI3D links it back to its header.
/// </summary>
[DataContract]
public class ProductionOrderItemDTO : BaseDTO
{
    #region data members

    [DataMember]
    public int ProductionOrderI3D { get; set; }

    [DataMember]
    public bool IsActive { get; set; }

    [DataMember]
    public ArticlePreviewDTO Article { get; set; }

    [DataMember]
    public string Description { get; set; }

    /// <summary>
    /// Nullable, unlike DurationInMinutes on ArticleProductionOrderStepInfoDTO, so an unknown
    /// duration is sent as null here.
    /// </summary>
    [DataMember]
    public int? DurationInMinutes { get; set; }

    /// <summary>
    /// Die Spalte SortOrder in der Datenbank wird benutzt, um die steps 
    /// zu die automatische Logik laufen zu können. Diese Steps werden in der SortOrder-Reihenfolge in der Tabelle angezeigt. 
    /// </summary>
    [DataMember]
    public decimal SortOrder { get; set; }

    /// <summary>
    /// Required and produced amounts are separate counts; nothing here caps ProducedAmount at
    /// RequiredAmount.
    /// </summary>
    [DataMember]
    public int RequiredAmount { get; set; }

    [DataMember]
    public int ProducedAmount { get; set; }

    /// <summary>
    /// Not nullable while MachineI3D is, so a step always names a machine kind but may have no
    /// concrete machine yet.
    /// </summary>
    [DataMember]
    public int MachineKindI3D { get; set; }

    [DataMember]
    public int? MachineI3D { get; set; }
        
    /// <summary>
    /// Das gewünsche Datum, wann der Schritt ausgeführt wird.
    /// </summary>
    [DataMember]
    public DateTime? ExecutionDate { get; set; }

    /// <summary>
    /// Zu welche Produktionsphase der Schritt gehört, wird mit einem 
    /// Wert gespeichert, dieser Wert wird im Speicher als enum gelesen. Standardwert 0
    /// </summary>
    [DataMember]
    public int ExecutionDailyRunPhase { get; set; }

    [DataMember]
    public string Comment { get; set; }

    [DataMember]
    public ProductionOrderItemState State { get; set; }
       
    /// <summary>
    /// Letztes Mal, wann eine Änderung am jeweiligen Produktionsauftragsschritt stattgefunden hat. 
    /// Ist im Disponentenansicht eingabe getätigt worden, wird die Zeit entsprechend gesetzt.
    /// </summary>
    [DataMember]
    public DateTime? LastChange { get; set; }

    /// <summary>
    /// Letztes Mal, welcher Nutzer eine Änderung am jeweiligen Produktionsauftragsschritt vorgenommen hat. 
    /// Ist im Disponentenansicht eabrbeitung getätigt worden, wird der Nutzer gespeichert.
    /// </summary>
    [DataMember]
    public int? LastChangedBy { get; set; }

    /// <summary>
    /// Mitarbeiter, der diesen Schritt gerade bearbeitet
    /// </summary>
    [DataMember]
    public int? WorkingEmployeeI3D { get; set; }

    #endregion

    #region Temporarily member to hold some information

    /// <summary>
    /// Temporarily member to hold the length information
    /// </summary>
    [DataMember]
    public int? LengthInMm { get; set; }

    /// <summary>
    /// Temporarily member to hold the height information
    /// </summary>
    [DataMember]
    public int? HeightInMm { get; set; }

    /// <summary>
    /// Temporarily member to hold the thickness information
    /// </summary>
    [DataMember]
    public int? ThicknessInMm { get; set; }

    /// <summary>
    /// Temporarily member to hold the weight information
    /// </summary>
    [DataMember]
    public int? WeightInKg { get; set; }
    #endregion
}

/// <summary>
/// Filter for production order steps; State is nullable so any state can be matched by leaving it
/// out.
/// </summary>
[DataContract]
public class ProductionOrderItemFilter
{
    #region data members

    [DataMember]
    public int[]? I3Ds { get; set; }

    [DataMember]
    public int? ProductionOrderI3D { get; set; }

    [DataMember]
    public bool? IsActive { get; set; }

    /// <summary>
    /// Die I3D der gesuchte Maschinenart, in der wir die Produktionenauftragsschritte bekommen wollen, 
    /// die von diese Maschine bearbeitet werden. 
    /// </summary>
    [DataMember]
    public int? MachineKindI3D { get; set; }

    [DataMember]
    public int? ArticleI3D { get; set; }

    [DataMember]
    public int? MachineI3D { get; set; }

    [DataMember]
    public string SearchText { get; set; }

    /// <summary>
    /// Status des Produktionsauftragsschrittes. 
    /// </summary>
    [DataMember]
    public ProductionOrderItemState? State { get; set; }

    [DataMember]
    public int? WorkingEmployeeI3D { get; set; }

    #endregion
}

/// <summary>
/// Log entry; ProductionOrderItemI3D is null when the entry concerns the whole order rather than
/// one step.
/// </summary>
[DataContract]
public class ProductionOrderLogDTO : BaseDTO
{
    #region data members

    [DataMember]
    public int ProductionOrderI3D { get; set; }

    [DataMember]
    public int? ProductionOrderItemI3D { get; set; }

    [DataMember]
    public ProductionOrderLogKind Kind { get; set; }

    [DataMember]
    public string Message { get; set; }

    [DataMember]
    public int CreatedByI3D { get; set; }

    /// <summary>
    /// Not nullable, so an unset value arrives as DateTime.MinValue.
    /// </summary>
    [DataMember]
    public DateTime CreatedDate { get; set; }

    [DataMember]
    public string CreatedVersion { get; set; }

    #endregion
}

[DataContract]
public class ProductionOrderLogFilter
{
    #region data members

    [DataMember]
    public int? ProductionOrderI3D { get; set; }

    [DataMember]
    public int? ProductionOrderItemI3D { get; set; }

    [DataMember]

    public ProductionOrderLogKind? Kind { get; set; }

    [DataMember]
    public string SearchText { get; set; }

    /// <summary>
    /// Plain nullable ints; this filter gives them no further meaning.
    /// </summary>
    [DataMember]
    public int? ChangedBy { get; set; }

    [DataMember]
    public int? ChangedTo { get; set; }

    [DataMember]
    public int? ChangedFrom { get; set; }

    #endregion
}
