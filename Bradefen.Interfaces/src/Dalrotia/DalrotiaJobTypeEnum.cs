/*
 * Five job types, 0 to 4, each with a German display label in its Description attribute;
 * ChangeGuardState is 0 and therefore the default.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Dalrotia
{
  public enum DalrotiaJobTypeEnum
  {
    [Description("Guard Status ändern")]
    ChangeGuardState = 0,
    [Description("Mail Guard Status ändern")]
    ChangeMailGuardState = 1,
    [Description("Web Guard Status ändern")]
    ChangeWebGuardState = 2,
    [Description("Update starten")]
    TriggerUpdate = 3,
    [Description("Scan starten")]
    TriggerScan = 4
  }
}
