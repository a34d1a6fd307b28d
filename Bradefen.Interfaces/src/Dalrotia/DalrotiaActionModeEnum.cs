/*
 * Two modes with German labels in Description attributes from System.ComponentModel; Interactive
 * is 0 and therefore the default.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Dalrotia
{
  public enum DalrotiaActionModeEnum
  {
    /// <summary>
    /// Interactive
    /// </summary>
    [Description("Interaktiv")]
    Interactive = 0x0000,
    /// <summary>
    /// Automatic
    /// </summary>
    [Description("Automatisch")]
    Automatic = 0x0001
  }
}
