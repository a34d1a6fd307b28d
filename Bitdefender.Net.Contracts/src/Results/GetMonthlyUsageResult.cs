/*
 * Result type with no members of its own, so it maps no JSON fields.
 */
namespace Bitdefender.Net.Contracts.Results
{
  public class GetMonthlyUsageResult
  {
  }
}
