namespace Bradefen.BusinessLogic.Administration.WebServiceConfiguration;

/// <summary>
/// A further web service instance installed beside the main one, with its own address, folder and database.
/// </summary>
public class AdditionalService
{
    public string ServiceName { get; set; }

    public string WebServiceUrl { get; set; }

    public string PublicWebServiceUrl { get; set; }

    /// <summary>
    /// Folder the instance is installed in; its own WebServiceConfig.xml lies there.
    /// </summary>
    public string ServicePath { get; set; }

    public string SqlServer { get; set; }

    public string SqlDatabase { get; set; }

    public string SqlUsername { get; set; }

    public string SqlPassword { get; set; }

    public bool ExecuteServices { get; set; }

    public bool TakeAuthFromMainWebService { get; set; }
}
