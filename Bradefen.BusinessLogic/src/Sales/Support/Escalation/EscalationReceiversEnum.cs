/*
 * Escalation receivers as bit flags, so values combine: Editor|Supervisor is 0x03, and none (0)
 * means no receivers; Descriptions hold German labels.
 */
using System;
using System.ComponentModel;

namespace Bradefen.BusinessLogic.Sales.Support.Escalation
{
    [Flags]
    public enum EscalationReceiversEnum
    {
        none = 0x00,
        [Description("Bearbeiter")]
        Editor = 0x01,

        [Description("Vorgesetzter")]
        Supervisor = 0x02,

        [Description("ADM")]
        Adviser = 0x04,

        [Description("Betriebsleiter")]
        Manager = 0x08
    }
}
