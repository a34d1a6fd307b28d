/*
 * A named category with a description. MonScript points to it through MonScriptCategoryI3D.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.Data.Entities.DocuBoard.MonScripts
{
    public class MonScriptCategory : BaseEntity
    {
        public virtual string Name { get; set; }

        public virtual string Description { get; set; }
    }
}
