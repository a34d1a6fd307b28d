namespace Bradefen.BusinessLogic.Administration.WebServiceConfiguration;

/// <summary>
/// A further web service instance (own service, address and database) listed in the settings.
/// </summary>
public class AdditionalService
{
    public string ServiceName { get; set; }
    public string WebServiceUrl { get; set; }
    public string PublicWebServiceUrl { get; set; }
    public string ServicePath { get; set; }
    public string SqlServer { get; set; }
    public string SqlDatabase { get; set; }
    public string SqlUsername { get; set; }
    public string SqlPassword { get; set; }
    public bool ExecuteServices { get; set; }
    public bool TakeAuthFromMainWebService { get; set; }
}
