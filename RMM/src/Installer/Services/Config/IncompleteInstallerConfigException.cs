/*
 * Thrown when the installer's app settings lack a usable monitoring version or installation token.
 */
using System;

namespace RMM.Installer.Services.Config
{
  [Serializable]
  public class IncompleteInstallerConfigException : Exception
  {
    public IncompleteInstallerConfigException() : base("Die Konfiguration für diesen Installer is nicht vollständig.")
    {
    }
  }
}
