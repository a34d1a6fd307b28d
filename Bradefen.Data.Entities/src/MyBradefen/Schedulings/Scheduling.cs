namespace Bradefen.Data.Entities.MyBradefen.Schedulings;

/// <summary>
/// Entität für Ausplanungen
/// </summary>
public class Scheduling : BaseEntity
{
    /// <summary>
    /// ID des Kunden
    /// </summary>
    public int CustomerI3D { get; set; }
    /// <summary>
    /// ID des Auftruges
    /// </summary>
    public int OrderHeadI3D { get; set; }
    /// <summary>
    /// Bezeichnung
    /// </summary>
    public string Text { get; set; }

    /// <summary>
    /// Anfangsdatum
    /// </summary>
    public DateTime Begin { get; set; }

    /// <summary>
    /// Enddatum
    /// </summary>
    public DateTime End { get; set; }

    /// <summary>
    /// Status
    /// </summary>
    public int State { get; set; }

    /// <summary>
    /// Art der Ausplanung
    /// </summary>
    public int SchedulingKindID { get; set; }

    /// <summary>
    /// ID der Aktivität
    /// </summary>
    public int ActivitiesID { get; set; }

    /// <summary>
    /// Autor
    /// </summary>
    public int CreatedBy { get; set; }

    /// <summary>
    /// zu erledigen bis
    /// </summary>
    public string ToDoWork { get; set; }

    /// <summary>
    /// freigegeben
    /// </summary>
    public bool IsReleased { get; set; }

    /// <summary>
    /// Idendifikation der Verknüpfung zu einer Adresse
    /// </summary>
    public int AddresseID { get; set; }

    /// <summary>
    /// Idendifikation der Verknüpfung zu einer Kontaktperson
    /// </summary>
    public int PersonID { get; set; }

    /// <summary>
    /// vorgesehene Kontaktart
    /// </summary>
    public int ContactKind { get; set; }

    /// <summary>
    /// Vollständiger Tag
    /// </summary>
    public bool IsFulLDay { get; set; }

    /// <summary>
    /// Status
    /// </summary>
    public int SchedulingStateID { get; set; }

    /// <summary>
    /// Art der Ausplanung
    /// </summary>
    public int SchedulingKindWebsuiteID { get; set; }

    /// <summary>
    /// ID des Objektes (z. B Historie, A&P)
    /// </summary>
    public int ObjectID { get; set; }

    /// <summary>
    /// Art des Objektes
    /// </summary>
    public int ObjectKind { get; set; }
}
