namespace TaldaLia.Bradefen.WebServices.Entities.ExpectedEvents
{
    /// <summary>
    /// Contract side of the entity's ExpectedEventType; same members, same values.
    /// </summary>
    public enum ExpectedEventTypeDTO
    {
        Success,
        Warning,
        Error,
        SuccessWithErrors,
        SuccessWithWarning,
        Information,
        CompletedWithErrors,
        CompletedWithWarnings,
        CompletedSuccessfully,
        EventStarted
    }
}
