namespace Bitdefender.Net.Contracts.Params.Companies;

/// <summary>
/// Params of the company details update.
/// </summary>
public class UpdateCompanyDetailsParams : IRequestParams
{
}
