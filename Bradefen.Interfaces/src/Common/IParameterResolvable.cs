/*
 * Contract for objects that expose a script parameter filter and an object I3D.
 */
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.Interfaces.Common
{
	public interface IParameterResolvable
	{
		MonScriptParameterFilter GetParameterFilter();

		int GetObjectI3D();
	}
}
