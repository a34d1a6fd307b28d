/*
 * Holds a single message code whose value is assigned explicitly instead of by position.
 */
namespace Bradefen.Interfaces.Zenvirix
{
    public enum ZenvirixProductTrialMessageCode
    {
        UseTrialVersion = 43287827
    }
}
