/*
 * Holds the input for a monitoring script job: the parameters passed in and the return parameters
 * expected back, as plain settable lists with no validation.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Web;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.JsonModels;
using Bradefen.Interfaces.Common;
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.Jobs
{
    public class MonScriptJobInput
    {
        public List<MonScriptJobInputParameter> Parameters { get; set; }
        public List<MonScriptReturnParameterJson> ReturnParameters { get; set; }
    }

    /// <summary>
    /// Describes one input parameter and implements IScriptInputParameter so code written against
    /// that interface can use it. Value is kept as a string whatever ValueType holds.
    /// </summary>
    public class MonScriptJobInputParameter : IScriptInputParameter
    {
        public int I3D { get; set; }
        public string ParameterName { get; set; }
        public string DisplayName { get; set; }
        public string Value { get; set; }
        public bool IsRequired { get; set; }
        public MonScriptParameterValueType ValueType { get; set; }

        public int? AssetManagementCustomCategoryColumnI3D { get; set; }
    }
}
