using System.ComponentModel;

namespace Bradefen.Interfaces.Dalrotia
{
  /// <summary>
  /// Ignore has no explicit value and therefore takes 2.
  /// </summary>
  public enum DalrotiaActionEnum
  {
    /// <summary>
    /// Block
    /// </summary>
    [Description("Blockieren")]
    Block = 0,
    /// <summary>
    /// Isolate
    /// </summary>
    [Description("Isolieren")]
    Isolate = 1,
    /// <summary>
    /// Ignore
    /// </summary>
    [Description("Ignorieren")]
    Ignore
  }
}
