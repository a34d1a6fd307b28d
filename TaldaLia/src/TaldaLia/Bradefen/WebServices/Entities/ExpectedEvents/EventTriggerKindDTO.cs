namespace TaldaLia.Bradefen.WebServices.Entities.ExpectedEvents
{
    /// <summary>
    /// Contract side of the entity's EventTriggerKind; same members, same values.
    /// </summary>
    public enum EventTriggerKindDTO
    {
        Email = 0
    }
}
