/*
 * Object kinds for checklists, valued 1 to 23 with no 0 member, so
 * default(ChecklistVirtualObjectKind) has no name. Every member has an explicit value, so
 * reordering the source keeps the numbers, but a value must never be reused.
 */
namespace Bradefen.Interfaces.ItPlaner
{
    public enum ChecklistVirtualObjectKind
    {
        Server = 1,
        ServerSql = 2,
        ServerMail = 3,
        ServerWeb = 4,
        Workstation = 5,
        Windows = 6,
        Mac = 7,
        VM = 8,
        HyperV = 9,
        SnmpPrinter = 10,
        SnmpSwitch = 11,
        SnmpComputer = 12,
        SnmpNone = 13,
        SnmpCustomGroup = 14,
        ActiveDirectory = 15,
        AdGroup = 16,
        AdUser = 17,
        AdComputer = 18,
        Ticket = 19,
        CRMActivity = 20,
        HelpdeskType = 21,
        HelpdeskCategory = 22,
        Linux = 23
    }
}
