namespace Bradefen.Model.Monitoring;

/// <summary>
/// Data model of an object of a conditional assignment and the object it hangs under; the update scripts take its column names from it (nameof).
/// </summary>
public class ConditionalAssignmentObjectModel
{
    public int ParentObjectType { get; set; }
    public int ParentObjectI3D { get; set; }
}
