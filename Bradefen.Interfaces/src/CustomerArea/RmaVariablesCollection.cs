/*
 * Supplies the fixed set of @@-delimited placeholder tokens for RMA texts; the getter builds a new
 * list on every call, so a caller may change its copy without affecting others.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.CustomerArea;

public static class RmaVariablesCollection
{
    public static List<string> RmaVariables
    {
        get
        {
            return new List<string> { "@@RMA-Name@@", "@@SchleifeBeginn@@", "@@RMA-Fehlerbeschreibung@@", "@@SchleifeEnde@@", "@@Arikelcode@@", "@@Artikelkurzbeschreibung@@", "@@Artikelbeschreibung@@", "@@Seriennummer@@", "@@KundenRechnungsdatum@@", "@@KundenRechnungsnummer@@" };
        }
    }
}
