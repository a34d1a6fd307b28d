namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ReportService
{
    /// <summary>
    /// Kinds of zenvirix report service customer configuration parent type; the members are the ones the callers name.
    /// </summary>
    public enum ZenvirixReportServiceCustomerConfigurationParentType
    {
    }
}
