/*
 * Lists branches as integer keys with names for selection lists.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Repositories.Administration.Branches;

public interface IBranchRepository : IBaseRepository
{
    IList<KeyValuePair<int, string>> GetBranchesForSelection();
}
