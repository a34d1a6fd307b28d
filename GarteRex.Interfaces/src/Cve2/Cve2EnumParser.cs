/*
 * Converts four enum types to and from fixed upper-case text values. Each ToString method maps
 * known members to their text and any other value to "Unknown". Each FromString method upper-cases
 * its input, so matching ignores case, and returns the enum's Unknown member for null or unmatched
 * text. The two directions are not exact inverses: "Unknown" reads back as UNKNOWN, which matches
 * no case and so yields the Unknown member, and authentication parsing also accepts short forms.
 */
namespace GarteRex.Interfaces.Cve2
{
    using System;

    public class Cve2EnumParser
    {
        public String ImpactTypToString(ImpactTyp value)
        {
            switch (value)
            {
                case ImpactTyp.None:
                    return "NONE";
                case ImpactTyp.Partial:
                    return "PARTIAL";
                case ImpactTyp.Complete:
                    return "COMPLETE";
                default:
                    // Unknown and any undefined value cast to the enum fall here, so the result is
                    // never null.
                    return "Unknown";
            }
        }

        public ImpactTyp ImpactTypFromString(String value)
        {
            // The null-conditional sends null input to the default case instead of throwing. For
            // example, "partial" becomes "PARTIAL" and returns Partial, while null returns
            // Unknown.
            switch (value?.ToUpper())
            {
                case "NONE":
                    return ImpactTyp.None;
                case "PARTIAL":
                    return ImpactTyp.Partial;
                case "COMPLETE":
                    return ImpactTyp.Complete;
                default:
                    return ImpactTyp.Unknown;
            }
        }
        public String AuthenticationTypToString(AuthenticationTyp value)
        {
            switch (value)
            {
                case AuthenticationTyp.None:
                    return "NONE";
                case AuthenticationTyp.Single:
                    // The written forms carry the suffixes _INSTANCE and _INSTANCES, which the
                    // parser below also accepts alongside the bare words.
                    return "SINGLE_INSTANCE";
                case AuthenticationTyp.Multiple:
                    return "MULTIPLE_INSTANCES";
                default:
                    return "Unknown";
            }
        }

        public AuthenticationTyp AuthenticationTypFromString(String value)
        {
            switch (value?.ToUpper())
            {
                case "NONE":
                    return AuthenticationTyp.None;
                // "SINGLE" and "SINGLE_INSTANCE" both give Single, so "single" parses to the
                // member that ToString writes as "SINGLE_INSTANCE". The same holds for the two
                // multiple forms.
                case "SINGLE":
                case "SINGLE_INSTANCE":
                    return AuthenticationTyp.Single;
                case "MULTIPLE":
                case "MULTIPLE_INSTANCES":
                    return AuthenticationTyp.Multiple;
                default:
                    return AuthenticationTyp.Unknown;
            }
        }
        public String AccessVectorTypToString(AccessVectorTyp value)
        {
            switch (value)
            {
                case AccessVectorTyp.None:
                    return "NONE";
                case AccessVectorTyp.Local:
                    return "LOCAL";
                case AccessVectorTyp.AdjacentNetwork:
                    return "ADJACENT_NETWORK";
                case AccessVectorTyp.Network:
                    return "NETWORK";
                default:
                    return "Unknown";
            }
        }

        public AccessVectorTyp AccessVectorTypFromString(String value)
        {
            switch (value?.ToUpper())
            {
                case "NONE":
                    return AccessVectorTyp.None;
                case "LOCAL":
                    return AccessVectorTyp.Local;
                // The underscore is part of the match, so "adjacent_network" parses to
                // AdjacentNetwork while "adjacent network" with a space gives Unknown.
                case "ADJACENT_NETWORK":
                    return AccessVectorTyp.AdjacentNetwork;
                case "NETWORK":
                    return AccessVectorTyp.Network;
                default:
                    return AccessVectorTyp.Unknown;
            }
        }

        public String ComplexityTypToString(ComplexityTyp value)
        {
            switch (value)
            {
                case ComplexityTyp.None:
                    return "NONE";
                case ComplexityTyp.Low:
                    return "LOW";
                case ComplexityTyp.Medium:
                    return "MEDIUM";
                case ComplexityTyp.High:
                    return "HIGH";
                default:
                    return "Unknown";
            }
        }

        public ComplexityTyp ComplexityTypFromString(String value)
        {
            // As in the other parsers, text such as "Low " with trailing spaces matches nothing
            // and returns Unknown, because the input is only upper-cased and not trimmed.
            switch (value?.ToUpper())
            {
                case "NONE":
                    return ComplexityTyp.None;
                case "LOW":
                    return ComplexityTyp.Low;
                case "MEDIUM":
                    return ComplexityTyp.Medium;
                case "HIGH":
                    return ComplexityTyp.High;
                default:
                    return ComplexityTyp.Unknown;
            }
        }
    }
}
