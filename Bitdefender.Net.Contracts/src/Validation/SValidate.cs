/*
 * Treats a missing nullable bool the same as an explicit false.
 */
namespace Bitdefender.Net.Contracts.Validation
{
  public static class SValidate
  {
    public static bool IsNullOrFalse(bool? nullBool) => !nullBool.HasValue || !nullBool.Value;
  }
}
