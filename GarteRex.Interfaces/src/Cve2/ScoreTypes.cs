/*
 * Value sets for CVE scoring metrics. Unknown is first in each, so it is the default of an unset
 * field, and None comes before the real levels.
 */
namespace GarteRex.Interfaces.Cve2
{
    // Score values read and written by Cve2EnumParser.
    public enum ImpactTyp
    {
        Unknown,
        None,
        Partial,
        Complete
    }

    public enum AuthenticationTyp
    {
        Unknown,
        None,
        Single,
        Multiple
    }

    public enum AccessVectorTyp
    {
        Unknown,
        None,
        Local,
        AdjacentNetwork,
        Network
    }

    public enum ComplexityTyp
    {
        Unknown,
        None,
        Low,
        Medium,
        High
    }
}
