/*
 * Contract for objects that expose a list of script I3Ds and an object I3D.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Common
{
    public interface IReturnParameterHandler
    {
        List<int> GetScriptI3Ds();

        int GetObjectI3D();
    }
}
