namespace Bradefen.Data.Entities.MyBradefen.Dashboard;

/// <summary>
/// Entität für die Dashboard-Modul-Container-Konfiguration
/// </summary>
public class DashboardContainer : BaseEntity, Bradefen.Interfaces.MyBradefen.Dashboard.IDashboardContainer
{
    /// <summary>
    /// Die ID des Benutzers
    /// </summary>
    public int AppUserI3D
    {
        get;
        set;
    }

    /// <summary>
    /// Die ID des Moduls
    /// </summary>
    public string ModuleID
    {
        get;
        set;
    }

    /// <summary>
    /// Die ID der Container-Art
    /// </summary>
    public string ContainerKindID
    {
        get;
        set;
    }

    /// <summary>
    /// Ein beliebiges Identifikations-Datenelement
    /// </summary>
    public byte[] IdentityData
    {
        // Opaque bytes that this entity neither reads nor checks. A null value is not rejected
        // here.
        get;
        set;
    }

    /// <summary>
    /// Sortierung des Containers im Modul
    /// </summary>
    public int SortOrder
    {
        // Read together with IsFlowBreak: containers are placed in SortOrder, and a new line
        // starts after each one that is flagged.
        get;
        set;
    }

    /// <summary>
    /// Size of container in modul
    /// </summary>
    public Bradefen.Interfaces.MyBradefen.Dashboard.DashboardSize Size
    {
        get;
        set;
    }

    /// <summary>
    /// Whether a line break comes after this container
    /// </summary>
    public bool IsFlowBreak
    {
        get;
        set;
    }
}
