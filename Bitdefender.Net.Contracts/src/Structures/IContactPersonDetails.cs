namespace Bitdefender.Net.Contracts.Structures;

/// <summary>
/// Marks the contact person details of a company.
/// </summary>
public interface IContactPersonDetails
{
}
