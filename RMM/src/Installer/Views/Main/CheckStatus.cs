namespace RMM.Installer.Views.Main
{
    /// <summary>
    /// State of a check group shown on the main screen.
    /// </summary>
    public enum CheckStatus
    {
        InProgress,
        Success,
        Error
    }
}
