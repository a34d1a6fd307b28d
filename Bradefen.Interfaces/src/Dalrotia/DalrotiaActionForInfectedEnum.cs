using System.ComponentModel;

namespace Bradefen.Interfaces.Dalrotia
{
  /// <summary>
  /// Despite the hex notation these are sequential codes from 1 to 7, not bit flags.
  /// </summary>
  public enum DalrotiaActionForInfectedEnum
  {
    /// <summary>
    /// Repair
    /// </summary>
    [Description("Reparieren")]
    Repair = 0x000001,
    /// <summary>
    /// Rename
    /// </summary>
    [Description("Umbenennen")]
    Rename = 0x000002,
    /// <summary>
    /// Quarantine
    /// </summary>
    [Description("Quarantäne")]
    Quarantine = 0x000003,
    /// <summary>
    /// Delete
    /// </summary>
    [Description("Löschen")]
    Delete = 0x000004,
    /// <summary>
    /// Ignore
    /// </summary>
    [Description("Ignorieren")]
    Ignore = 0x000005,
    /// <summary>
    /// Overwrite and Delete
    /// </summary>
    [Description("Überschreiben und löschen")]
    OverwriteAndDelete = 0x000006,
    /// <summary>
    /// Deny Access
    /// </summary>
    [Description("Zugriff verweigern")]
    DenyAccess = 0x000007
  }
}
