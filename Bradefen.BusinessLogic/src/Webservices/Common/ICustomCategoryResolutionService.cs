/*
 * Declares a service that resolves an IParameterResolvable into a list of script parameter DTOs
 * and updates the value types of return parameters.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.JsonModels;
using Bradefen.Interfaces.Common;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts;

namespace Bradefen.BusinessLogic.WebServices.Common;

public interface ICustomCategoryResolutionService
{
    Task<List<MonScriptParameterDTO>> ResolveParameters(IParameterResolvable resolvable);
    
    /// <summary>
    /// The constraint lets the method read each parameter's custom category column and call
    /// SetValueTypeFromDataKind on it.
    /// </summary>
    Task UpdateReturnParameterValueType<T>(List<T> returnParameters)
        where T : IReturnParameterWithCustomCategory;
}
