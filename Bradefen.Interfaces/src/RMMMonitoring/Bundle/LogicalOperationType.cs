/*
 * Boolean operator joining filter conditions: AND 0, OR 1, XOR 2.
 */
namespace Bradefen.Interfaces.RMMMonitoring.Bundle;

public enum LogicalOperationType
{
    AND = 0,
    OR = 1,
    XOR = 2
}
