using System.Collections.Generic;

namespace Bradefen.Core.ImprintParser
{
    public partial class PersonNameDictionary
    {
        /// <summary>
        /// Known first names, upper-cased (callers look up the upper-cased word).
        /// </summary>
        public static readonly HashSet<string> FIRSTNAMES = new HashSet<string>
        {
            "ALEXANDER", "ANDREA", "ANDREAS", "ANNA", "ANDRÉ", "BARBARA", "BERND", "BIRGIT", "CHRISTIAN", "CHRISTINA",
            "CLAUDIA", "DANIEL", "DANIELA", "DAVID", "DIETER", "ELKE", "EVA", "FELIX", "FLORIAN", "FRANK",
            "GABRIELE", "HANS", "HEIKE", "HELMUT", "JAN", "JENS", "JOHANNES", "JONAS", "JÖRG", "JULIA",
            "JÜRGEN", "KARIN", "KARL", "KATHARINA", "KLAUS", "LAURA", "LENA", "LUKAS", "MANFRED", "MARC",
            "MARCO", "MARIA", "MARIE", "MARKUS", "MARTIN", "MARTINA", "MATTHIAS", "MAX", "MICHAEL", "MONIKA",
            "NICOLE", "NIKLAS", "OLIVER", "PATRICK", "PAUL", "PETER", "PETRA", "RALF", "RENÉ", "SABINE",
            "SANDRA", "SARAH", "SEBASTIAN", "SILKE", "SIMON", "SOPHIE", "STEFAN", "STEFANIE", "STEPHAN", "SUSANNE",
            "SVEN", "THOMAS", "TIM", "TOBIAS", "TORSTEN", "UDO", "ULRICH", "UTE", "UWE", "WERNER", "WOLFGANG",
        };
    }
}
