/*
 * Holds checklist criteria: I3D lists, a search text, a numeric status and a template flag. All of
 * them are nullable, and the class has no data contract attributes.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.ItPlaner
{
    public class RBChecklistFilter
    {
        public IList<int> I3Ds
        {
            get;
            set;
        }

        public IList<int?> CustomerI3Ds
        {
            get;
            set;
        }

        public string SearchText
        {
            get;
            set;
        }

        public int? Status
        {
            get;
            set;
        }

        public bool? IsTemplate
        {
            get;
            set;
        }
    }
}
