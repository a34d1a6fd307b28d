/*
 * Special maintenance operation creating missing primary keys, reported through a Result.
 */
using Bradefen.Interfaces.BL;

namespace Bradefen.Interfaces.Repositories.Administration.Scripts;

public interface ISpecialScriptsRepository : IBaseRepository
{
    Result CreateMissingPrimaryKeys();
}
