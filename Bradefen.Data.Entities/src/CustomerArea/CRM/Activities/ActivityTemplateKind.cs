namespace Bradefen.Data.Entities.CustomerArea.CRM.Activities
{
    /// <summary>
    /// Provides the template kind of an activity template
    /// </summary>
    [System.Flags]
    public enum ActivityTemplateKind
    {
        /// <summary>
        /// Office Word template
        /// </summary>
        OfficeWord = 1,

        /// <summary>
        /// Phone Node template
        /// </summary>
        PhoneNode = 2,

        /// <summary>
        /// Appointment template
        /// </summary>
        Appointment = 4,

        /// <summary>
        /// Visit Report template
        /// </summary>
        VisitReport = 8,

        /// <summary>
        /// Node template
        /// </summary>
        Node = 16,
    }
}
