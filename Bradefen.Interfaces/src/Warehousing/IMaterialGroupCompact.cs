/*
 * Compact material group: id, numeric state, group number, name and a blanket group flag.
 */
using Bradefen.Interfaces.UI.UserFormProfiling;

namespace Bradefen.Interfaces.Warehousing
{
    public interface IMaterialGroupCompact
    {
        int I3D { get; set; }

        int State { get; set; }

        int MaterialGroupID { get; set; }

        string Name { get; set; }

        bool IsBlanketMaterialGroup { get; set; }
    }
}
