namespace Bitdefender.Net.Contracts.Structures;

/// <summary>
/// Marks a company record of the API.
/// </summary>
public interface IBitdefenderCompany
{
}
