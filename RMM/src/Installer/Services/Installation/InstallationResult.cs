/*
 * Carries the outcome of an installation; Error is set only on failure.
 */
namespace RMM.Installer.Services.Installation
{
  public class InstallationResult
  {
    public bool Success { get; set; }

    public string Error { get; set; }
  }
}
